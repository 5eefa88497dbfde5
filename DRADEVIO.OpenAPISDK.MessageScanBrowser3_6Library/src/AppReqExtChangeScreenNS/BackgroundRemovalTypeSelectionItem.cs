using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtChangeScreenNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS.BackgroundRemovalTypeSelectionItem: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class BackgroundRemovalTypeSelectionItem
    {
        public BackgroundRemovalTypeList BackgroundRemovalTypeList { get; set; }

        public BackgroundRemovalTypeSelectionItem Clone()
        {
            BackgroundRemovalTypeSelectionItem copied = (BackgroundRemovalTypeSelectionItem)MemberwiseClone();
            copied.BackgroundRemovalTypeList = BackgroundRemovalTypeList == null ? null : BackgroundRemovalTypeList.Clone();
            return copied;
        }
    }
}
