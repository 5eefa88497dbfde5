namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls
{
    /// <summary>
    /// CancelButton
    /// </summary>
    public class CancelButton : PanelButton
    {
        /// <summary>
        /// Enable
        /// </summary>
        private bool m_Enable;
        /// <summary>
        /// Constructor
        /// </summary>
        public CancelButton()
            : this("CancelButton")
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="id">ID</param>
        public CancelButton(string id)
            : base(id)
        {
            // A new cancel button starts enabled.
            m_Enable = true;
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
    }
}
