using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ScanFunctionInformationNS.TransferProtocolList: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class TransferProtocolList
    {
        public string ArraySize { get; set; }
        [System.Xml.Serialization.XmlElement("TransferProtocol")]
        public string[] TransferProtocol { get; set; }

        public TransferProtocolList Clone()
        {
            return (TransferProtocolList)MemberwiseClone();
        }
    }
}
