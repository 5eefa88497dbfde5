using System;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    /// <summary>
    /// Scanningsettingsispecific、book opening method(OpeningMethod)information
    /// </summary>
    public class ScanOpeningMethodSupportable
    {
        /// <summary>
        /// Left and right opening are independent flags; both can be true at the same time.
        /// </summary>
        private bool m_Left;
        private bool m_Right;

        /// <summary>
        /// Constructor
        /// </summary>
        public ScanOpeningMethodSupportable()
        {
            // Both start false, so no opening direction is reported as supported by default.
            m_Left = false;
            m_Right = false;
        }

        /// <summary>
        /// Supporting left opening.
        /// </summary>
        public Boolean Left
        {
            get { return m_Left; }
            set { m_Left = value; }
        }

        /// <summary>
        /// Supporting right opening.
        /// </summary>
        public Boolean Right
        {
            get { return m_Right; }
            set { m_Right = value; }
        }
    }
}
