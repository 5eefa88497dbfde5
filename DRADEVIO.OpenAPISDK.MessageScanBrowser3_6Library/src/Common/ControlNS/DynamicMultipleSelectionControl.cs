using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.ControlNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.DynamicMultipleSelectionControl: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class DynamicMultipleSelectionControl
    {
        public DynamicValueList ValueList { get; set; }
        public string ListType { get; set; }

        public DynamicMultipleSelectionControl Clone()
        {
            DynamicMultipleSelectionControl copied = (DynamicMultipleSelectionControl)MemberwiseClone();
            copied.ValueList = ValueList == null ? null : ValueList.Clone();
            return copied;
        }
    }
}
