using System;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    /// <summary>
    /// Scanningsettingsispecific、Color(Color)Information
    /// </summary>
    public class ScanColorSupportable
    {
        /// <summary>
        /// Each colour mode has its own flag, so a device may report any combination of modes,
        /// including none.
        /// </summary>
        private bool m_FullColor;
        private bool m_Black;
        private bool m_BiColor;
        private bool m_GrayScale;
        private bool m_MonoColor;
        private bool m_AutoColor;

        /// <summary>
        /// Constructor
        /// </summary>
        public ScanColorSupportable()
        {
            // All six start false, so a new instance reports no colour mode as supported.
            m_FullColor = false;
            m_Black = false;
            m_BiColor = false;
            m_GrayScale = false;
            m_MonoColor = false;
            m_AutoColor = false;
        }


        /// <summary>
        /// Supporting full color.
        /// </summary>
        public Boolean FullColor
        {
            get { return m_FullColor; }
            set { m_FullColor = value; }
        }

        /// <summary>
        /// Supporting black.
        /// </summary>
        public Boolean Black
        {
            get { return m_Black; }
            set { m_Black = value; }
        }

        /// <summary>
        /// Supporting bi-color.
        /// </summary>
        public Boolean BiColor
        {
            get { return m_BiColor; }
            set { m_BiColor = value; }
        }

        /// <summary>
        /// Supporting gray scale.
        /// </summary>
        public Boolean GrayScale
        {
            get { return m_GrayScale; }
            set { m_GrayScale = value; }
        }

        /// <summary>
        /// Supporting mono color of the specified color.
        /// </summary>
        public Boolean MonoColor
        {
            get { return m_MonoColor; }
            set { m_MonoColor = value; }
        }

        /// <summary>
        /// Supporting auto color.
        /// </summary>
        public Boolean AutoColor
        {
            get { return m_AutoColor; }
            set { m_AutoColor = value; }
        }
    }
}
