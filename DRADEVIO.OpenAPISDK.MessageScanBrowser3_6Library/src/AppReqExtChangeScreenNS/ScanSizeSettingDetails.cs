using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtChangeScreenNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS.ScanSizeSettingDetails: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class ScanSizeSettingDetails
    {
        public FixedFormSizeList FixedFormSizeList { get; set; }
        public ScanSizeVaueList ScanSizeVaueList { get; set; }
        public PhotoSizeList PhotoSizeList { get; set; }

        public ScanSizeSettingDetails Clone()
        {
            ScanSizeSettingDetails copied = (ScanSizeSettingDetails)MemberwiseClone();
            copied.FixedFormSizeList = FixedFormSizeList == null ? null : FixedFormSizeList.Clone();
            copied.ScanSizeVaueList = ScanSizeVaueList == null ? null : ScanSizeVaueList.Clone();
            copied.PhotoSizeList = PhotoSizeList == null ? null : PhotoSizeList.Clone();
            return copied;
        }
    }
}
