using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtChangeScreenNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS.PrintingAllowedLevelSetting: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class PrintingAllowedLevelSetting
    {
        public string Protect { get; set; }
        public string Value { get; set; }
        public PrintingAllowedLevelSelectionItem PrintingAllowedLevelSelectionItem { get; set; }

        public PrintingAllowedLevelSetting Clone()
        {
            PrintingAllowedLevelSetting copied = (PrintingAllowedLevelSetting)MemberwiseClone();
            copied.PrintingAllowedLevelSelectionItem = PrintingAllowedLevelSelectionItem == null ? null : PrintingAllowedLevelSelectionItem.Clone();
            return copied;
        }
    }
}
