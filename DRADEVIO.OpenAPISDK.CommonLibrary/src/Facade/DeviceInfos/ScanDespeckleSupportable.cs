using System;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    /// <summary>
    /// Scanningsettingsispecific、地color記憶class of the コピー黒黒筋and each set value where abrasion processing筋  (Despeckle)Information
    /// </summary>
    public class ScanDespeckleSupportable
    {
        /// <summary>
        /// On and off are separate flags, so a device may report either one, both or neither.
        /// </summary>
        private bool m_Enable;
        private bool m_Disable;

        /// <summary>
        /// Constructor
        /// </summary>
        public ScanDespeckleSupportable()
        {
            // Both start false, so despeckle reports nothing supported by default.
            m_Enable = false;
            m_Disable = false;
        }

        /// <summary>
        /// Supporting on.
        /// </summary>
        public Boolean Enable
        {
            get { return m_Enable; }
            set { m_Enable = value; }
        }

        /// <summary>
        /// Supporting off.
        /// </summary>
        public Boolean Disable
        {
            get { return m_Disable; }
            set { m_Disable = value; }
        }
    }
}
