using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtChangeScreenNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS.BindingPositionSelectionItem: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class BindingPositionSelectionItem
    {
        public BindingPositionList BindingPositionList { get; set; }

        public BindingPositionSelectionItem Clone()
        {
            BindingPositionSelectionItem copied = (BindingPositionSelectionItem)MemberwiseClone();
            copied.BindingPositionList = BindingPositionList == null ? null : BindingPositionList.Clone();
            return copied;
        }
    }
}
