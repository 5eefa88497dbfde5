using System;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    /// <summary>
    /// Scanningsettingsispecific、Erase center amount value(CenterEraseAmount)Information
    /// </summary>
    public class ScanCenterEraseAmountInfo
    {
        /// <summary>
        /// No check keeps the minimum at or below the maximum; callers that fill the range must
        /// keep that order themselves.
        /// </summary>
        private decimal m_SettingRangeMin;
        private decimal m_SettingRangeMax;

        /// <summary>
        /// Constructor
        /// </summary>
        public ScanCenterEraseAmountInfo()
        {
            // A zero range, where minimum and maximum are both 0, is the state before any device
            // value has been stored.
            m_SettingRangeMin = 0;
            m_SettingRangeMax = 0;
        }


        /// <summary>
        /// Range of selection(Minimum value)
        /// </summary>
        public decimal SettingRangeMin
        {
            get { return m_SettingRangeMin; }
            set { m_SettingRangeMin = value; }
        }

        /// <summary>
        /// Range of selection(maximum value)
        /// </summary>
        public decimal SettingRangeMax
        {
            get { return m_SettingRangeMax; }
            set { m_SettingRangeMax = value; }
        }
    }
}
