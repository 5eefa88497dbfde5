/*
 * Holds two flags, Auto and Manual, that mark which background removal choices are offered for
 * selection. Both start true, so every choice is selectable until a caller clears one.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
    /// <summary>
    /// ScanBackgroundRemoval Selectable
    /// </summary>
    public class ScanBackgroundRemovalSelectable
    {
        /// <summary>
        /// Auto
        /// </summary>
        private bool m_Auto;
        /// <summary>
        /// Manual
        /// </summary>
        private bool m_Manual;

        /// <summary>
        /// Constructor
        /// </summary>
        public ScanBackgroundRemovalSelectable()
        {
            m_Auto = true;
            m_Manual = true;
        }

        /// <summary>
        /// Auto
        /// </summary>
        public bool Auto
        {
            get
            {
                return m_Auto;
            }
            // The two flags are independent; nothing here prevents both Auto and Manual from being
            // false at once.
            set
            {
                m_Auto = value;
            }
        }

        /// <summary>
        /// Manual
        /// </summary>
        public bool Manual
        {
            get
            {
                return m_Manual;
            }
            set
            {
                m_Manual = value;
            }
        }
    }
}
