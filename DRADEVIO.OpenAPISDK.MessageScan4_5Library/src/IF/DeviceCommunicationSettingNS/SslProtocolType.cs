using System;

namespace DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DeviceCommunicationSettingNS
{
    /// <summary>
    /// SslProtocolType for device communication setting
    /// </summary>
    [Flags]
    public enum SslProtocolType : int
    {
        /// <summary>
        /// System default
        /// </summary>
        SystemDefault = 0,
        /// <summary>
        /// Ssl3
        /// </summary>
        Ssl3 = 1,
        /// <summary>
        /// Tls
        /// </summary>
        Tls = 2,
        /// <summary>
        /// Tls 1.1
        /// </summary>
        Tls11 = 4,
        /// <summary>
        /// Tls 1.2
        /// </summary>
        Tls12 = 8,
        /// <summary>
        /// Tls 1.3
        /// </summary>
        Tls13 = 16
    }
}
