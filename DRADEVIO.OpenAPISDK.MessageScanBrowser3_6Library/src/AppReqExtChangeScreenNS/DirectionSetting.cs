using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtChangeScreenNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS.DirectionSetting: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class DirectionSetting
    {
        public string Value { get; set; }
        public string Protect { get; set; }
        public DirectionSelectionItem DirectionSelectionItem { get; set; }

        public DirectionSetting Clone()
        {
            DirectionSetting copied = (DirectionSetting)MemberwiseClone();
            copied.DirectionSelectionItem = DirectionSelectionItem == null ? null : DirectionSelectionItem.Clone();
            return copied;
        }
    }
}
