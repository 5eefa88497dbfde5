using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.ControlNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.StaticMultipleSelectionControl: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class StaticMultipleSelectionControl
    {
        public string ListType { get; set; }
        public SelectionList SelectionList { get; set; }
        public ValueList ValueList { get; set; }

        public StaticMultipleSelectionControl Clone()
        {
            StaticMultipleSelectionControl copied = (StaticMultipleSelectionControl)MemberwiseClone();
            copied.SelectionList = SelectionList == null ? null : SelectionList.Clone();
            copied.ValueList = ValueList == null ? null : ValueList.Clone();
            return copied;
        }
    }
}
