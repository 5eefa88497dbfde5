using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.ControlNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.StaticSelectionControl: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class StaticSelectionControl
    {
        public string Value { get; set; }
        public string ListType { get; set; }
        public SelectionList SelectionList { get; set; }

        public StaticSelectionControl Clone()
        {
            StaticSelectionControl copied = (StaticSelectionControl)MemberwiseClone();
            copied.SelectionList = SelectionList == null ? null : SelectionList.Clone();
            return copied;
        }
    }
}
