using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtChangeScreenNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS.OriginalTypeSetting: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class OriginalTypeSetting
    {
        public string Value { get; set; }
        public string Protect { get; set; }
        public string PhotoType { get; set; }
        public OriginalTypeSelectionItem OriginalTypeSelectionItem { get; set; }

        public OriginalTypeSetting Clone()
        {
            OriginalTypeSetting copied = (OriginalTypeSetting)MemberwiseClone();
            copied.OriginalTypeSelectionItem = OriginalTypeSelectionItem == null ? null : OriginalTypeSelectionItem.Clone();
            return copied;
        }
    }
}
