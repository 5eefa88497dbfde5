using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceCommunicationSettingNS
{
    /// <summary>
    /// SSL/TLS protocols; each takes its own bit.
    /// </summary>
    [Flags]
    public enum SslProtocolType
    {
        SystemDefault = 0,
        Ssl3 = 1 << 0,
        Tls = 1 << 1,
        Tls11 = 1 << 2,
        Tls12 = 1 << 3,
        Tls13 = 1 << 4
    }
}
