using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.DeviceCommunicationSettingNS
{
    /// <summary>
    /// Indicates the SSL protocol version.
    /// </summary>
    /// <!-- JA: -->
    /// <summary>
    /// SSLプロトコルのバージョンを示します。
    /// </summary>
    [Flags]
    public enum SslProtocolType
    {
        /// <summary>
        /// Operating system default
        /// </summary>
        /// <!-- JA: -->
        /// <summary>
        /// オペレーティングシステムのデフォルト
        /// </summary>
        SystemDefault = 0,//None
        /// <summary>
        /// SSL 3.0
        /// </summary>
        /// <!-- JA: -->
        /// <summary>
        /// SSL 3.0
        /// </summary>
        Ssl3 = 1 << 0,// 1
        /// <summary>
        /// TLS 1.0
        /// </summary>
        /// <!-- JA: -->
        /// <summary>
        /// TLS 1.0
        /// </summary>
        Tls = 1 << 1,// 2
        /// <summary>
        /// TLS 1.1
        /// </summary>
        /// <!-- JA: -->
        /// <summary>
        /// TLS 1.1
        /// </summary>
        Tls11 = 1 << 2,// 4
        /// <summary>
        /// TLS 1.2
        /// </summary>
        /// <!-- JA: -->
        /// <summary>
        /// TLS 1.2
        /// </summary>
        Tls12 = 1 << 3,// 8
        /// <summary>
        /// TLS 1.3
        /// </summary>
        /// <!-- JA: -->
        /// <summary>
        /// TLS 1.3
        /// </summary>
        Tls13 = 1 << 4,// 16
    }
}
