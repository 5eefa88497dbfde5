using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtChangeScreenNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS.SignatureList: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class SignatureList
    {
        public string ArraySize { get; set; }
        [System.Xml.Serialization.XmlElement("SignatureType")]
        public string[] SignatureType { get; set; }

        public SignatureList Clone()
        {
            return (SignatureList)MemberwiseClone();
        }
    }
}
