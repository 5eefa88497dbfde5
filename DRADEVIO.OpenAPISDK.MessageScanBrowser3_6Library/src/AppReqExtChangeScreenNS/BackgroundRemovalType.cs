using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtChangeScreenNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS.BackgroundRemovalType: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class BackgroundRemovalType
    {
        public string Protect { get; set; }
        public string Value { get; set; }
        public BackgroundRemovalTypeSelectionItem BackgroundRemovalTypeSelectionItem { get; set; }

        public BackgroundRemovalType Clone()
        {
            BackgroundRemovalType copied = (BackgroundRemovalType)MemberwiseClone();
            copied.BackgroundRemovalTypeSelectionItem = BackgroundRemovalTypeSelectionItem == null ? null : BackgroundRemovalTypeSelectionItem.Clone();
            return copied;
        }
    }
}
