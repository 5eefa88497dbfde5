using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtGetDataNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.OptionalMessageData: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class OptionalMessageData
    {
        public string Value { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.IconNS.Icon Icon { get; set; }
        public OptionalMessageList OptionalMessageList { get; set; }

        public OptionalMessageData Clone()
        {
            OptionalMessageData copied = (OptionalMessageData)MemberwiseClone();
            copied.Icon = Icon == null ? null : Icon.Clone();
            copied.OptionalMessageList = OptionalMessageList == null ? null : OptionalMessageList.Clone();
            return copied;
        }
    }
}
