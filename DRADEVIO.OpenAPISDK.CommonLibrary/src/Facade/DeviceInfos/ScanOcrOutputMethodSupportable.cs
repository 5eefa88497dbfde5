using System;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    /// <summary>
    /// Scanningsettingsispecific、OCROutput method setting (OcrOutputMethod)Information
    /// </summary>
    public class ScanOcrOutputMethodSupportable
    {
        /// <summary>
        /// The four output methods are independent flags, so any combination of them can be
        /// supported.
        /// </summary>
        private bool m_TextPriority;
        private bool m_ImagePriority;
        private bool m_ImageAndText;
        private bool m_TextOnly;

        /// <summary>
        /// Constructor
        /// </summary>
        public ScanOcrOutputMethodSupportable()
        {
            // All four start false, so a new instance reports no OCR output method as supported.
            m_TextPriority = false;
            m_ImagePriority = false;
            m_ImageAndText = false;
            m_TextOnly = false;
        }

        /// <summary>
        /// Supporting text-priority output.
        /// </summary>
        public Boolean TextPriority
        {
            get { return m_TextPriority; }
            set { m_TextPriority = value; }
        }

        /// <summary>
        /// Supporting image-priority output.
        /// </summary>
        public Boolean ImagePriority
        {
            get { return m_ImagePriority; }
            set { m_ImagePriority = value; }
        }

        /// <summary>
        /// Supporting image and text output.
        /// </summary>
        public Boolean ImageAndText
        {
            get { return m_ImageAndText; }
            set { m_ImageAndText = value; }
        }

        /// <summary>
        /// Supporting text output only.
        /// </summary>
        public Boolean TextOnly
        {
            get { return m_TextOnly; }
            set { m_TextOnly = value; }
        }
    }
}
