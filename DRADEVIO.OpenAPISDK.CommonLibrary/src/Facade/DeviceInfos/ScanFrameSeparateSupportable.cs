using System;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    /// <summary>
    /// Scanningsettingsispecific、frame erase separate setting range Information
    /// </summary>
    public class ScanFrameSeparateSupportable
    {
        /// <summary>
        /// Each side holds its own minimum and maximum, and nothing checks that a minimum stays at
        /// or below its maximum.
        /// </summary>
        private decimal m_TopMin;
        private decimal m_TopMax;
        private decimal m_BottomMin;
        private decimal m_BottomMax;
        private decimal m_LeftMin;
        private decimal m_LeftMax;
        private decimal m_RightMin;
        private decimal m_RightMax;

        /// <summary>
        /// Constructor
        /// </summary>
        public ScanFrameSeparateSupportable()
        {
            // All eight limits start at zero, so each side reports an empty zero-to-zero range
            // until values are set.
            m_TopMin = 0;
            m_TopMax = 0;
            m_BottomMin = 0;
            m_BottomMax = 0;
            m_LeftMin = 0;
            m_LeftMax = 0;
            m_RightMin = 0;
            m_RightMax = 0;
        }


        /// <summary>
        /// Range of selection of upper part(Minimum value)
        /// </summary>
        public decimal TopMin
        {
            get { return m_TopMin; }
            set { m_TopMin = value; }
        }

        /// <summary>
        /// Range of selection of upper part(maximum value)
        /// </summary>
        public decimal TopMax
        {
            get { return m_TopMax; }
            set { m_TopMax = value; }
        }

        /// <summary>
        /// Range of selection of part below(Minimum value)
        /// </summary>
        public decimal BottomMin
        {
            get { return m_BottomMin; }
            set { m_BottomMin = value; }
        }

        /// <summary>
        /// Range of selection of part below(maximum value)
        /// </summary>
        public decimal BottomMax
        {
            get { return m_BottomMax; }
            set { m_BottomMax = value; }
        }

        /// <summary>
        /// Range of selection of left part(Minimum value)
        /// </summary>
        public decimal LeftMin
        {
            get { return m_LeftMin; }
            set { m_LeftMin = value; }
        }

        /// <summary>
        /// Range of selection of left part(maximum value)
        /// </summary>
        public decimal LeftMax
        {
            get { return m_LeftMax; }
            set { m_LeftMax = value; }
        }

        /// <summary>
        /// Range of selection of right part(Minimum value)
        /// </summary>
        public decimal RightMin
        {
            get { return m_RightMin; }
            set { m_RightMin = value; }
        }

        /// <summary>
        /// Range of selection of right part(maximum value)
        /// </summary>
        public decimal RightMax
        {
            get { return m_RightMax; }
            set { m_RightMax = value; }
        }
    }
}
