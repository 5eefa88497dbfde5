/*
 * Holds the current background removal selection: a ScanBackgroundRemovalType value, an integer
 * level under the name ManaulLevel, and a ScanBackgroundRemovalTypeListType. A new instance
 * selects Auto, level 7 and BleedRemoval. All three properties store what they receive without
 * checks.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
    /// <summary>
    /// Selected ScanBackgroundRemoval setting class
    /// </summary>
    public class SelectedScanBackgroundRemovalSetting
    {
        /// <summary>
        /// Value
        /// </summary>
        private ScanBackgroundRemovalType m_Value;
        /// <summary>
        /// ManaulLevel
        /// </summary>
        private int m_ManaulLevel;
        /// <summary>
        /// TypeValue
        /// </summary>
        private ScanBackgroundRemovalTypeListType m_BackgroundRemovalTypeListValue;

        /// <summary>
        /// Constructor
        /// </summary>
        public SelectedScanBackgroundRemovalSetting()
        {
            this.m_Value = ScanBackgroundRemovalType.Auto;
            // The level starts at 7, and the setter applies no range check, so any int is stored
            // as given.
            this.m_ManaulLevel = 7;
            // BleedRemoval matches the Default that ScanBackgroundRemovalTypeSetting starts with.
            this.m_BackgroundRemovalTypeListValue = ScanBackgroundRemovalTypeListType.BleedRemoval;
        }

        /// <summary>
        /// Value
        /// </summary>
        public ScanBackgroundRemovalType Value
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
        /// ManaulLevel
        /// </summary>
        public int ManaulLevel
        {
            get
            {
                return m_ManaulLevel;
            }

            set
            {
                m_ManaulLevel = value;
            }
        }

        /// <summary>
        /// BackgroundRemovalTypeListValue
        /// </summary>
        public ScanBackgroundRemovalTypeListType BackgroundRemovalTypeListValue
        {
            get
            {
                return m_BackgroundRemovalTypeListValue;
            }

            set
            {
                m_BackgroundRemovalTypeListValue = value;
            }
        }
    }
}
