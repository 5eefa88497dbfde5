using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.ControlNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.ToggleControl: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class ToggleControl
    {
        public string Value { get; set; }
        public string TrueButtonName { get; set; }
        public string FalseButtonName { get; set; }

        public ToggleControl Clone()
        {
            return (ToggleControl)MemberwiseClone();
        }
    }
}
