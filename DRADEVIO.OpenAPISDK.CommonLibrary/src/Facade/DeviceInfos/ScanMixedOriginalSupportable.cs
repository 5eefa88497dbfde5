using System;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    /// <summary>
    /// Scanningsettingsispecific、混載original(MixedOriginal)等of set value of Information
    /// </summary>
    public class ScanMixedOriginalSupportable
    {
        /// <summary>
        /// The three loading modes are independent flags, so more than one may be true at once.
        /// </summary>
        private bool m_NotMixed;
        private bool m_SameWidthMixed;
        private bool m_DifferentWidthMixed;

        /// <summary>
        /// Constructor
        /// </summary>
        public ScanMixedOriginalSupportable()
        {
            // All three start false, so no loading mode is supported by default, not even unmixed
            // loading.
            m_NotMixed = false;
            m_SameWidthMixed = false;
            m_DifferentWidthMixed = false;
        }

        /// <summary>
        /// Support for not-mixed original loading.
        /// </summary>
        public Boolean NotMixed
        {
            get { return m_NotMixed; }
            set { m_NotMixed = value; }
        }

        /// <summary>
        /// Support for loading same-width,mixed original.
        /// </summary>
        public Boolean SameWidthMixed
        {
            get { return m_SameWidthMixed; }
            set { m_SameWidthMixed = value; }
        }

        /// <summary>
        /// Supports loading different-width,mixed originals.
        /// </summary>
        public Boolean DifferentWidthMixed
        {
            get { return m_DifferentWidthMixed; }
            set { m_DifferentWidthMixed = value; }
        }
    }
}
