using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtChangeScreenNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS.BindingPositionSetting: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class BindingPositionSetting
    {
        public string Value { get; set; }
        public string Protect { get; set; }
        public BindingPositionSelectionItem BindingPositionSelectionItem { get; set; }

        public BindingPositionSetting Clone()
        {
            BindingPositionSetting copied = (BindingPositionSetting)MemberwiseClone();
            copied.BindingPositionSelectionItem = BindingPositionSelectionItem == null ? null : BindingPositionSelectionItem.Clone();
            return copied;
        }
    }
}
