using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtChangeScreenNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS.OcrSetting: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class OcrSetting
    {
        public string Protect { get; set; }
        public string Value { get; set; }
        public string LanguageSelection { get; set; }
        public string AdjustRotation { get; set; }
        public string OutputMethod { get; set; }
        public OcrSelectionItem OcrSelectionItem { get; set; }

        public OcrSetting Clone()
        {
            OcrSetting copied = (OcrSetting)MemberwiseClone();
            copied.OcrSelectionItem = OcrSelectionItem == null ? null : OcrSelectionItem.Clone();
            return copied;
        }
    }
}
