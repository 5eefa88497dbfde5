using System;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    /// <summary>
    /// Scanningsettingsispecific、book output method(BookOutputMethod)Information
    /// </summary>
    public class ScanBookOutputMethodInfo
    {
        /// <summary>
        /// The four output methods are independent flags, so any combination of them can be
        /// reported as supported at once.
        /// </summary>
        private bool m_BookSpread;
        private bool m_Separate;
        private bool m_FrontCover;
        private bool m_FrontAndBackCover;

        /// <summary>
        /// Constructor
        /// </summary>
        public ScanBookOutputMethodInfo()
        {
            // All four start false; a flag is true only after the device capabilities have been
            // applied.
            m_BookSpread = false;
            m_Separate = false;
            m_FrontCover = false;
            m_FrontAndBackCover = false;
        }

        /// <summary>
        /// Supporting book spread output.
        /// </summary>
        public Boolean BookSpread
        {
            get { return m_BookSpread; }
            set { m_BookSpread = value; }
        }

        /// <summary>
        /// Supporting separate page output.
        /// </summary>
        public Boolean Separate
        {
            get { return m_Separate; }
            set { m_Separate = value; }
        }

        /// <summary>
        /// Support cover-only output.
        /// </summary>
        public Boolean FrontCover
        {
            get { return m_FrontCover; }
            set { m_FrontCover = value; }
        }

        /// <summary>
        /// Supporting front and back cover output.
        /// </summary>
        public Boolean FrontAndBackCover
        {
            get { return m_FrontAndBackCover; }
            set { m_FrontAndBackCover = value; }
        }
    }
}
