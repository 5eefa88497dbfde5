/*
 * Two independent flags, BleedRemoval and DiscolorationAdjustment, mark which background removal
 * types may be chosen; ScanBackgroundRemovalTypeSetting creates one of these as its Selectable.
 */
namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
    /// <summary>
    /// ScanBackgroundRemovalTypeSelectable
    /// </summary>
    public class ScanBackgroundRemovalTypeSelectable
    {
        /// <summary>
        /// BleedRemoval
        /// </summary>
        private bool m_BleedRemoval;
        /// <summary>
        /// DiscolorationAdjustment
        /// </summary>
        private bool m_DiscolorationAdjustment;

        /// <summary>
        /// Constructor
        /// </summary>
        public ScanBackgroundRemovalTypeSelectable()
        {
            // Both types start selectable, and callers clear the ones that should not be offered.
            m_BleedRemoval = true;
            m_DiscolorationAdjustment = true;
        }

        /// <summary>
        /// BleedRemoval
        /// </summary>
        public bool BleedRemoval
        {
            get
            {
                return m_BleedRemoval;
            }
            // No check ties this flag to the setting's Default, so a Default of BleedRemoval can
            // coexist with this flag set to false.
            set
            {
                m_BleedRemoval = value;
            }
        }

        /// <summary>
        /// DiscolorationAdjustment
        /// </summary>
        public bool DiscolorationAdjustment
        {
            get
            {
                return m_DiscolorationAdjustment;
            }
            set
            {
                m_DiscolorationAdjustment = value;
            }
        }
    }
}
