using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtChangeScreenNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS.EncryptionLevelList: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class EncryptionLevelList
    {
        public string ArraySize { get; set; }
        [System.Xml.Serialization.XmlElement("EncryptionLevel")]
        public string[] EncryptionLevel { get; set; }

        public EncryptionLevelList Clone()
        {
            return (EncryptionLevelList)MemberwiseClone();
        }
    }
}
