using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtChangeScreenNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS.BindingPositionList: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class BindingPositionList
    {
        public string ArraySize { get; set; }
        [System.Xml.Serialization.XmlElement("BindingPosition")]
        public string[] BindingPosition { get; set; }

        public BindingPositionList Clone()
        {
            return (BindingPositionList)MemberwiseClone();
        }
    }
}
