/*
 * Holds the center erase choice: a Value flag that starts true and an EraseWidth that starts at 0.
 * ScanBookOriginalSetting creates one of these for its CenterErase property.
 */
namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
    /// <summary>
    /// CenterErase
    /// </summary>
    public class ScanCenterErase
    {
        /// <summary>
        /// Value
        /// </summary>
        private bool m_Value;
        /// <summary>
        /// Erase width
        /// </summary>
        private decimal m_EraseWidth;

        /// <summary>
        /// Constructor
        /// </summary>
        public ScanCenterErase()
        {
            m_Value = true;
            m_EraseWidth = 0.0m;
        }

        /// <summary>
        /// EraseWidth
        /// </summary>
        public decimal EraseWidth
        {
            get
            {
                return m_EraseWidth;
            }
            // No range check is applied, so negative or very large widths are stored as given.
            set
            {
                m_EraseWidth = value;
            }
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
    }
}
