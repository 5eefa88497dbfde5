using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.DeviceInformationNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.DeviceInformationNS.DeviceInformation: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class DeviceInformation
    {
        public string DeviceID { get; set; }
        public string ProductName { get; set; }
        public string ProductID { get; set; }
        public string SerialNo { get; set; }

        public DeviceInformation Clone()
        {
            return (DeviceInformation)MemberwiseClone();
        }
    }
}
