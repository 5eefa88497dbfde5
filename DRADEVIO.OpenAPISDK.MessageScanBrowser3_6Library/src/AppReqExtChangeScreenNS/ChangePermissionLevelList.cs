using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtChangeScreenNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS.ChangePermissionLevelList: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class ChangePermissionLevelList
    {
        public string ArraySize { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "ChangePermissionLevel")]
        public string[] ChangePermissionLevel { get; set; }

        public ChangePermissionLevelList Clone()
        {
            return (ChangePermissionLevelList)MemberwiseClone();
        }
    }
}
