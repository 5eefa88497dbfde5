using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DeviceCommunicationSettingNS
{
    // Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.DeviceCommunicationSettingNS.SslProtocolType (property names and values as there).
    [Flags]
    public enum SslProtocolType
    {
        SystemDefault = 0,
        Ssl3 = 1,
        Tls = 2,
        Tls11 = 4,
        Tls12 = 8,
        Tls13 = 16,
    }
}
