using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtChangeScreenNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS.PrintingAllowedLevelSelectionItem: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class PrintingAllowedLevelSelectionItem
    {
        public PrintingAllowedLevelList PrintingAllowedLevelList { get; set; }

        public PrintingAllowedLevelSelectionItem Clone()
        {
            PrintingAllowedLevelSelectionItem copied = (PrintingAllowedLevelSelectionItem)MemberwiseClone();
            copied.PrintingAllowedLevelList = PrintingAllowedLevelList == null ? null : PrintingAllowedLevelList.Clone();
            return copied;
        }
    }
}
