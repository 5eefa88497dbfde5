using System;

namespace DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetScreenNS
{
    /// <summary>
    /// The rest of DevResExtGetScreen: the member later function versions (4.9 and up) add.
    /// </summary>
    public partial class DevResExtGetScreen
    {
        String m_LoginFromAuthDevice;

        /// <summary>
        /// LoginFromAuthDevice element of the API function
        /// Manages login status information of the API function.
        /// </summary>
        public string LoginFromAuthDevice
        {
            get { return m_LoginFromAuthDevice; }
            set { m_LoginFromAuthDevice = value; }
        }
    }
}
