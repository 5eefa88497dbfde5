using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.ControlNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.NumericControl: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class NumericControl
    {
        public string Value { get; set; }
        public string DisplayType { get; set; }
        public string InputType { get; set; }
        public string Min { get; set; }
        public string Max { get; set; }

        public NumericControl Clone()
        {
            return (NumericControl)MemberwiseClone();
        }
    }
}
