using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppResExtGetDeviceInfoNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.DeviceInfoNS.JobLogInformation: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class JobLogInformation
    {
        public global::DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.LogVersionNS.LogVersion LogVersion { get; set; }

        public JobLogInformation Clone()
        {
            JobLogInformation copied = (JobLogInformation)MemberwiseClone();
            copied.LogVersion = LogVersion == null ? null : LogVersion.Clone();
            return copied;
        }
    }
}
