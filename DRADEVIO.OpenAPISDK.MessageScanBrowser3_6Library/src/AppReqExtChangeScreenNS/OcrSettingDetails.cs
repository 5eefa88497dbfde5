using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtChangeScreenNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS.OcrSettingDetails: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class OcrSettingDetails
    {
        public OutputMethodList OutputMethodList { get; set; }
        public LanguageSelectionList LanguageSelectionList { get; set; }

        public OcrSettingDetails Clone()
        {
            OcrSettingDetails copied = (OcrSettingDetails)MemberwiseClone();
            copied.OutputMethodList = OutputMethodList == null ? null : OutputMethodList.Clone();
            copied.LanguageSelectionList = LanguageSelectionList == null ? null : LanguageSelectionList.Clone();
            return copied;
        }
    }
}
