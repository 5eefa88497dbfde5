using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.ControlNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.StringSelectionControl: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class StringSelectionControl
    {
        public string Value { get; set; }
        public string ListType { get; set; }
        public ListButton ListButton { get; set; }
        public string KeyBoardType { get; set; }
        public string Min { get; set; }
        public string Max { get; set; }

        public StringSelectionControl Clone()
        {
            StringSelectionControl copied = (StringSelectionControl)MemberwiseClone();
            copied.ListButton = ListButton == null ? null : ListButton.Clone();
            return copied;
        }
    }
}
