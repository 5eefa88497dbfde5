namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls
{
    /// <summary>
    /// PrintObjectControlInfoButton
    /// </summary>
    public class PrintObjectInfoButton : PanelButton
    {
        /// <summary>
        /// Name
        /// </summary>
        private string m_Name;
        /// <summary>
        /// Constructor
        /// </summary>
        public PrintObjectInfoButton()
            : this("InfoButton", "Info")
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="id"></param>
        /// <param name="name"></param>
        public PrintObjectInfoButton(string id, string name)
            : base(id)
        {
            // The name is stored in this class only, not passed to the base PanelButton, which
            // receives only the id.
            this.Name = name;
        }

        /// <summary>
        /// Name
        /// </summary>
        public string Name
        {
            get
            {
                return m_Name;
            }

            set
            {
                m_Name = value;
            }
        
        }
    }
}
