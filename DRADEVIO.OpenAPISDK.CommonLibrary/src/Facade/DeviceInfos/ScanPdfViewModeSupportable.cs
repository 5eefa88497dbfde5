using System;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    /// <summary>
    /// Scanningsettingsispecific、Setting of PDF/A(PdfViewMode)and each set value of Information
    /// </summary>
    public class ScanPdfViewModeSupportable
    {

        /// <summary>
        /// The two PDF/A levels are independent flags, so supporting 1a does not imply 1b, and the
        /// reverse is also true.
        /// </summary>
        private bool m_PdfOrA_1a;
        private bool m_PdfOrA_1b;

        /// <summary>
        /// Constructor
        /// </summary>
        public ScanPdfViewModeSupportable()
        {
            // Both start false, so no PDF/A level is reported as supported by default.
            m_PdfOrA_1a = false;
            m_PdfOrA_1b = false;
        }


        /// <summary>
        /// Supporting PDF/A1-a.
        /// </summary>
        public Boolean PdfOrA_1a
        {
            get { return m_PdfOrA_1a; }
            set { m_PdfOrA_1a = value; }
        }

        /// <summary>
        /// Supporting PDF/A1-b.
        /// </summary>
        public Boolean PdfOrA_1b
        {
            get { return m_PdfOrA_1b; }
            set { m_PdfOrA_1b = value; }
        }

    }
}
