using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.ControlNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.DynamicSelectionControl: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class DynamicSelectionControl
    {
        public string Value { get; set; }
        public string Name { get; set; }
        public string ListType { get; set; }

        public DynamicSelectionControl Clone()
        {
            return (DynamicSelectionControl)MemberwiseClone();
        }
    }
}
