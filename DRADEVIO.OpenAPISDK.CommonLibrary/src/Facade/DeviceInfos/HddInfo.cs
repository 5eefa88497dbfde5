/*
 * Records whether a hard disk is installed; the constructor requires an initial value and the
 * property can overwrite it later.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    public class HddInfo
    {
        private bool m_Installed;

        public HddInfo(bool installed)
        {
            m_Installed = installed;
        }

        /// <summary>
        /// HDDの有無
        /// </summary>
        public bool Installed
        {
            get { return m_Installed; }
            set { m_Installed = value; }
        }
    }
}
