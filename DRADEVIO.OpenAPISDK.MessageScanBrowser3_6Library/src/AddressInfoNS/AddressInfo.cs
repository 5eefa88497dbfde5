using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AddressInfoNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.AddressInfoNS.AddressInfo: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class AddressInfo : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
        public string IPAddress { get; set; }
        public string MacAddress { get; set; }

        public new string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        public new AddressInfo XmlDeserialize(string s)
        {
            return (AddressInfo)base.XmlDeserialize(s);
        }

        public AddressInfo Clone()
        {
            return (AddressInfo)MemberwiseClone();
        }
    }
}
