namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
    /// <summary>
    /// Instance contains boolean values indicating if setting value is able to be selected.
    /// </summary>
    public class ScanResolutionSelectable
    {
        /// <summary>
        /// Indicates if the setting value is able to be selected.
        /// </summary>
        private bool m_Dpi200x100;
        /// <summary>
        /// Indicates if the setting value is able to be selected.
        /// </summary>
        private bool m_Dpi200x200;
        /// <summary>
        /// Indicates if the setting value is able to be selected.
        /// </summary>
        private bool m_Dpi300x300;
        /// <summary>
        /// Indicates if the setting value is able to be selected.
        /// </summary>
        private bool m_Dpi400x400;
        /// <summary>
        /// Indicates if the setting value is able to be selected.
        /// </summary>
        private bool m_Dpi600x600;
        /// <summary>
        /// Indicates if the setting value is able to be selected.
        /// </summary>
        private bool m_Undefined;


        /// <summary>
        /// Default constructor.
        /// </summary>
        public ScanResolutionSelectable()
        {
            // Every resolution starts as not selectable; ScanResolutionSetting.Default turns on
            // the flag for the value it is given, so the default is always offered.
            m_Dpi200x100 = false;
            m_Dpi200x200 = false;
            m_Dpi300x300 = false;
            m_Dpi400x400 = false;
            m_Dpi600x600 = false;
            // No setter in ScanResolutionSetting ever sets Undefined; only a caller can turn it
            // on.
            m_Undefined = false;
        }
        /// <summary>
        /// Gets or sets "Dpi200x100" judgement if the setting value is able to be selected.
        /// </summary>
        public bool Dpi200x100
        {
            get
            {
                return m_Dpi200x100;
            }
            set
            {
                m_Dpi200x100 = value;
            }
        }
        /// <summary>
        /// Gets or sets "Dpi200x200" judgement if the setting value is able to be selected.
        /// </summary>
        public bool Dpi200x200
        {
            get
            {
                return m_Dpi200x200;
            }
            set
            {
                m_Dpi200x200 = value;
            }
        }
        /// <summary>
        /// Gets or sets "Dpi300x300" judgement if the setting value is able to be selected.
        /// </summary>
        public bool Dpi300x300
        {
            get
            {
                return m_Dpi300x300;
            }
            set
            {
                m_Dpi300x300 = value;
            }
        }
        /// <summary>
        /// Gets or sets "Dpi400x400" judgement if the setting value is able to be selected.
        /// </summary>
        public bool Dpi400x400
        {
            get
            {
                return m_Dpi400x400;
            }
            set
            {
                m_Dpi400x400 = value;
            }
        }
        /// <summary>
        /// Gets or sets "Dpi600x600" judgement if the setting value is able to be selected.
        /// </summary>
        public bool Dpi600x600
        {
            get
            {
                return m_Dpi600x600;
            }
            set
            {
                m_Dpi600x600 = value;
            }
        }
        /// <summary>
        /// Gets or sets "Undefined" judgement if the setting value is able to be selected.
        /// </summary>
        public bool Undefined
        {
            get
            {
                return m_Undefined;
            }
            set
            {
                m_Undefined = value;
            }
        }
    }
}
