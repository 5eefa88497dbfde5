/*
 * Configures the book original option: the display flags AllowEdit, Visible and GrayOut, an Enable
 * flag, the output and opening methods, frame and center erase settings, and a Selectable listing
 * the allowed output choices. The constructor builds a complete default object tree, so every
 * nested property is non-null until a caller assigns null. The OutputMethod and OpeningMethod
 * setters reject their Undefined member with ArgumentOutOfRangeException before storing anything,
 * which leaves the previous value in place. All other properties store whatever they receive.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
    /// <summary>
    /// ScanBookOriginalSetting
    /// </summary>
    public class ScanBookOriginalSetting
    {
        /// <summary>
        /// AllowEdit
        /// </summary>
        private bool m_AllowEdit;
        /// <summary>
        /// Visibility
        /// </summary>
        private bool m_Visible;
        /// <summary>
        /// GrayOut
        /// </summary>
        private bool m_GrayOut;
        /// <summary>
        /// Enable
        /// </summary>
        private bool m_Enable;
        /// <summary>
        /// OutputMethod
        /// </summary>
        private ScanBookOriginalOutputMethodType m_OutputMethod;
        /// <summary>
        /// OpeningMethod
        /// </summary>
        private ScanOpeningMethodType m_OpeningMethod;
        /// <summary>
        /// FrameErase
        /// </summary>
        private ScanFrameErase m_FrameErase;
        /// <summary>
        /// CenterErase
        /// </summary>
        private ScanCenterErase m_CenterErase;
        /// <summary>
        /// ScanBookOriginalSelectable
        /// </summary>
        private ScanBookOriginalSelectable m_Selectable;

        /// <summary>
        /// Constructor
        /// </summary>
        public ScanBookOriginalSetting()
        {
            // The option starts hidden, not editable and not grayed out, with Enable true.
            m_AllowEdit = false;
            m_Visible = false;
            m_GrayOut = false;
            m_Enable = true;
            // The default output is Separate, opened to the right, with fresh frame and center
            // erase objects.
            m_OutputMethod = ScanBookOriginalOutputMethodType.Separate;
            m_OpeningMethod = ScanOpeningMethodType.Right;
            // ScanFrameErase starts with Value true, type EntireFrame and zero erase amounts on
            // the whole frame and on every edge; ScanCenterErase starts with Value true and an
            // erase width of 0.
            m_FrameErase = new ScanFrameErase();
            m_CenterErase = new ScanCenterErase();
            // The Selectable object starts with all four output choices allowed.
            m_Selectable = new ScanBookOriginalSelectable();
        }

        /// <summary>
        /// Allow edit
        /// </summary>
        public bool AllowEdit
        {
            get
            {
                return m_AllowEdit;
            }
            set
            {
                m_AllowEdit = value;
            }
        }

        /// <summary>
        /// Visibility
        /// </summary>
        public bool Visible
        {
            get
            {
                return m_Visible;
            }
            set
            {
                m_Visible = value;
            }
        }

        /// <summary>
        /// Gray out
        /// </summary>
        public bool GrayOut
        {
            get
            {
                return m_GrayOut;
            }
            set
            {
                m_GrayOut = value;
            }
        }

        /// <summary>
        /// Enable
        /// </summary>
        public bool Enable
        {
            get
            {
                return m_Enable;
            }
            set
            {
                m_Enable = value;
            }
        }

        /// <summary>
        /// OutputMethod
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
                    // For example, setting Undefined while OutputMethod is Separate throws and
                    // leaves Separate stored.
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
            // The same rule as for OutputMethod applies: Undefined throws, and the stored opening
            // method stays unchanged.
            set
            {
                if (ScanOpeningMethodType.Undefined == value)
                {
                    throw new ArgumentOutOfRangeException(value.ToString() + " cannot be set. Undefined enum property can be used in getters during the use of higher version MFPs.");
                }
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
            // The erase objects are class instances held by reference, so edits made through the
            // returned object change this setting directly, and an assigned object stays shared
            // with the caller.
            set
            {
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

        /// <summary>
        /// ScanBookOriginalSelectable
        /// </summary>
        public ScanBookOriginalSelectable Selectable
        {
            get
            {
                return m_Selectable;
            }
            set
            {
                m_Selectable = value;
            }
        }
    }
}
