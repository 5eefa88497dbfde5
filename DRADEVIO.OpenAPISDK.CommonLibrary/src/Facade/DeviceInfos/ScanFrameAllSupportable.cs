using System;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    /// <summary>
    /// Scanningsettingsispecific、frame erase entire frame setting range Information
    /// </summary>
    public class ScanFrameAllSupportable
    {
        /// <summary>
        /// This single range applies to the whole frame at once, unlike the per-side ranges used
        /// for separate erasing.
        /// </summary>
        private decimal m_Min;
        private decimal m_Max;

        /// <summary>
        /// Constructor
        /// </summary>
        public ScanFrameAllSupportable()
        {
            // Min and Max start at zero; no check keeps Min at or below Max.
            m_Min = 0;
            m_Max = 0;
        }


        /// <summary>
        /// Range of selection(Minimum value)
        /// </summary>
        public decimal Min
        {
            get { return m_Min; }
            set { m_Min = value; }
        }

        /// <summary>
        /// Range of selection(maximum value)
        /// </summary>
        public decimal Max
        {
            get { return m_Max; }
            set { m_Max = value; }
        }
    }
}
