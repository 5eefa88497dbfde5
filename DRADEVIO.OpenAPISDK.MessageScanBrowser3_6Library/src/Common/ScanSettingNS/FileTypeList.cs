using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.ScanSettingNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ScanSettingNS.FileTypeList: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class FileTypeList
    {
        public string ArraySize { get; set; }
        [System.Xml.Serialization.XmlElement("FileType")]
        public string[] FileType { get; set; }

        public FileTypeList Clone()
        {
            return (FileTypeList)MemberwiseClone();
        }
    }
}
