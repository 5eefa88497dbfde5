/*
 * A list control that holds a collection of input controls and a message string; the constructor
 * gives the collection a limit of 20 and starts the message empty. Every instance passes
 * "StaticCustom" as its ID, whatever name is given. Lookups by control ID, such as the string
 * indexer of StaticCustomSettingCollection, therefore return the first of several instances.
 */
namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls
{
    /// <summary>
    /// StaticCustomSettingControl
    /// </summary>
    public class StaticCustomSetting : ListControl
    {
        /// <summary>
        /// Size limit
        /// </summary>
        private const int SIZE_LIMIT = 20;
        /// <summary>
        /// InputControls
        /// </summary>
        private InputControlCollection m_InputControls;
        /// <summary>
        /// Message
        /// </summary>
        private string m_Message;

        /// <summary>
        /// Constructor
        /// </summary>
        public StaticCustomSetting()
            : this("StaticCustom")
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="name"></param>
        public StaticCustomSetting(string name)
            : base("StaticCustom", name)
        {
            m_InputControls = new InputControlCollection();
            // The limit is set only on the collection created here, so assigning a new collection
            // through InputControls replaces it together with whatever limit that collection
            // carries.
            m_InputControls.Limit = SIZE_LIMIT;
            m_Message = string.Empty;
        }

        /// <summary>
        /// InputControls
        /// </summary>
        public InputControlCollection InputControls
        {
            get
            {
                return m_InputControls;
            }

            set
            {
                m_InputControls = value;
            }
        }

        /// <summary>
        /// Message
        /// </summary>
        public string Message
        {
            get
            {
                return m_Message;
            }

            set
            {
                m_Message = value;
            }
        }
    }
}
