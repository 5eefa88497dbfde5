using System;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    /// <summary>
    /// Scanningsettingsispecific、地color記憶class of the コピーRemove option and each set value where background removal settings(BackgroundRemovalType)Information
    /// </summary>
    public class ScanBackgroundRemovalTypeInfo
    {
        /// <summary>
        /// Unlike most classes here, this one is reachable through a settable property on its
        /// owner, so an owner may hold a replaced instance.
        /// </summary>
        private bool m_BleedRemoval;
        private bool m_DiscolorationAdjustment;

        /// <summary>
        /// Constructor
        /// </summary>
        public ScanBackgroundRemovalTypeInfo()
        {
            // Both flags start false, so no removal type is reported as supported until they are
            // set.
            m_BleedRemoval = false;
            m_DiscolorationAdjustment = false;
        }


        /// <summary>
        /// Bleed Removalsetting value
        /// </summary>
        public Boolean BleedRemoval
        {
            get { return m_BleedRemoval; }
            set { m_BleedRemoval = value; }
        }

        /// <summary>
        /// Discoloration Adjustmentsetting value
        /// </summary>
        public Boolean DiscolorationAdjustment
        {
            get { return m_DiscolorationAdjustment; }
            set { m_DiscolorationAdjustment = value; }
        }
    }
}
