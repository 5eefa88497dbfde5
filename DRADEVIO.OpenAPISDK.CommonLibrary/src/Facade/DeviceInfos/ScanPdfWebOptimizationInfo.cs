/*
 * Holds two flags for whether web optimization of the PDF can be switched on and off. Both start
 * false and are set independently.
 */
using System;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    /// <summary>
    /// Scanningsettingsispecific、PDF/web optimization
    /// </summary>
    public class ScanPdfWebOptimizationInfo
    {
        /// <summary>
        /// Nothing keeps these exclusive, so both can be true when both choices are offered.
        /// </summary>
        private bool m_Enable;
        private bool m_Disable;

        /// <summary>
        /// Constructor
        /// </summary>
        public ScanPdfWebOptimizationInfo()
        {
            m_Enable = false;
            m_Disable = false;
        }

        /// <summary>
        /// Supported on.
        /// </summary>
        public Boolean Enable
        {
            get { return m_Enable; }
            set { m_Enable = value; }
        }

        /// <summary>
        /// Supported off.
        /// </summary>
        public Boolean Disable
        {
            get { return m_Disable; }
            set { m_Disable = value; }
        }
    }
}
