using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.CustomValueNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.CustomValueNS.CustomValue: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class CustomValue
    {
        public string ID { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.ValueListListNS.ValueListList ValueListList { get; set; }

        public CustomValue Clone()
        {
            CustomValue copied = (CustomValue)MemberwiseClone();
            copied.ValueListList = ValueListList == null ? null : ValueListList.Clone();
            return copied;
        }
    }
}
