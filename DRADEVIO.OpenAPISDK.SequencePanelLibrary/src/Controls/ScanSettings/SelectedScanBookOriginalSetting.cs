/*
 * Holds the book-original scan options that were actually selected: an on/off Value, the output
 * and opening methods, and frame and center erase settings. The constructor gives each field a
 * default before any property is read. Both enum setters throw ArgumentOutOfRangeException for
 * Undefined, and neither default is Undefined, so the getters never return it. The other setters
 * store whatever they are given.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
    /// <summary>
    /// Selected ScanBookOriginal setting class
    /// </summary>
    public class SelectedScanBookOriginalSetting
    {
        /// <summary>
        /// Value
        /// </summary>
        private bool m_Value;
        /// <summary>
        /// OutputMethod
        /// </summary>
        private ScanBookOriginalOutputMethodType m_OutputMethod;
        /// <summary>
        /// OpeningMethod
        /// </summary>
        private ScanOpeningMethodType m_OpeningMethod;
        /// <summary>
        /// Frame erase
        /// </summary>
        private ScanFrameErase m_FrameErase;
        /// <summary>
        /// Center erase
        /// </summary>
        private ScanCenterErase m_CenterErase;

        /// <summary>
        /// Constructor
        /// </summary>
        public SelectedScanBookOriginalSetting()
        {
            // Value starts true. No code here links it to the other fields, and they keep their
            // values when it is false.
            m_Value = true;
            // These defaults mirror the ones in ScanBookOriginalSetting.
            m_OutputMethod = ScanBookOriginalOutputMethodType.Separate;
            m_OpeningMethod = ScanOpeningMethodType.Right;
            // A fresh ScanFrameErase starts switched on, with type EntireFrame and every erase
            // amount at 0.
            m_FrameErase = new ScanFrameErase();
            m_CenterErase = new ScanCenterErase();
        }

        /// <summary>
        /// Value
        /// </summary>
        public bool Value
        {
            get
            {
                return m_Value;
            }

            set
            {
                m_Value = value;
            }
        }

        /// <summary>
        /// Output method
        /// </summary>
        public ScanBookOriginalOutputMethodType OutputMethod
        {
            get
            {
                return m_OutputMethod;
            }
            set
            {
                if (ScanBookOriginalOutputMethodType.Undefined == value)
                {
                    // UNDEFINED is refused here, as it is in ScanBookOriginalSetting.
                    throw new ArgumentOutOfRangeException(value.ToString() + " cannot be set. Undefined enum property can be used in getters during the use of higher version MFPs.");
                }
                m_OutputMethod = value;
            }
        }

        /// <summary>
        /// OpeningMethod 
        /// </summary>
        public ScanOpeningMethodType OpeningMethod
        {
            get
            {
                return m_OpeningMethod;
            }
            set
            {
                if (ScanOpeningMethodType.Undefined == value)
                {
                    // The throw happens before the assignment, so the old value stays. For
                    // example, right after construction the method stays Right.
                    throw new ArgumentOutOfRangeException(value.ToString() + " cannot be set. Undefined enum property can be used in getters during the use of higher version MFPs.");
                }
                // Any value other than Undefined is stored as is, including a cast number that
                // matches no member.
                m_OpeningMethod = value;
            }
        }

        /// <summary>
        /// FrameErase
        /// </summary>
        public ScanFrameErase FrameErase
        {
            get
            {
                return m_FrameErase;
            }

            set
            {
                // This stores the caller's reference, so later edits to that object show through
                // this property, and null is not rejected.
                m_FrameErase = value;
            }
        }

        /// <summary>
        /// CenterErase
        /// </summary>
        public ScanCenterErase CenterErase
        {
            get
            {
                return m_CenterErase;
            }

            set
            {
                m_CenterErase = value;
            }
        }
    }
}
