using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtChangeScreenNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS.ScanSizeList: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class ScanSizeList
    {
        [System.Xml.Serialization.XmlElement("ScanSizeSettingDetails")]
        public ScanSizeSettingDetails ScanSizeSettingDetails { get; set; }

        public ScanSizeList Clone()
        {
            ScanSizeList copied = (ScanSizeList)MemberwiseClone();
            copied.ScanSizeSettingDetails = ScanSizeSettingDetails == null ? null : ScanSizeSettingDetails.Clone();
            return copied;
        }
    }
}
