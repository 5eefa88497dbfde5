/*
 * Three independent flags, Auto, Left and Top, mark which binding positions may be chosen.
 * ScanBindingPositionSetting creates one of these as its Selectable, and all three flags start
 * true.
 */
namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
    /// <summary>
    /// ScanBindingPosition Selectable
    /// </summary>
    public class ScanBindingPositionSelectable
    {
        /// <summary>
        /// Auto
        /// </summary>
        private bool m_Auto;
        /// <summary>
        /// Left
        /// </summary>
        private bool m_Left;
        /// <summary>
        /// Top
        /// </summary>
        private bool m_Top;

        /// <summary>
        /// Constructor
        /// </summary>
        public ScanBindingPositionSelectable()
        {
            // Nothing in these properties keeps at least one flag true, so clearing all three is
            // accepted.
            m_Auto = true;
            m_Left = true;
            m_Top = true;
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
            set
            {
                m_Auto = value;
            }
        }

        /// <summary>
        /// Left
        /// </summary>
        public bool Left
        {
            get
            {
                return m_Left;
            }
            set
            {
                m_Left = value;
            }
        }

        /// <summary>
        /// Top
        /// </summary>
        public bool Top
        {
            get
            {
                return m_Top;
            }
            // Clearing a flag does not change the Default held by ScanBindingPositionSetting, so
            // the default position can be one that is no longer selectable.
            set
            {
                m_Top = value;
            }
        }
    }
}
