using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.JobTicketNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.JobTicketNS.CustomSetting: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class CustomSetting
    {
        public string ID { get; set; }
        public string Name { get; set; }
        public string Type { get; set; }
        public string Interlock { get; set; }

        public CustomSetting Clone()
        {
            return (CustomSetting)MemberwiseClone();
        }
    }
}
