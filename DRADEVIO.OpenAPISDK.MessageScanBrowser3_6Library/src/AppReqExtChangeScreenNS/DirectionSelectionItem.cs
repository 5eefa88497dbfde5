using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtChangeScreenNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS.DirectionSelectionItem: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class DirectionSelectionItem
    {
        public DirectionList DirectionList { get; set; }

        public DirectionSelectionItem Clone()
        {
            DirectionSelectionItem copied = (DirectionSelectionItem)MemberwiseClone();
            copied.DirectionList = DirectionList == null ? null : DirectionList.Clone();
            return copied;
        }
    }
}
