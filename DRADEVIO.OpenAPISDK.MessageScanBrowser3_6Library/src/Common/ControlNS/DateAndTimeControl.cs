using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.ControlNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.DateAndTimeControl: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class DateAndTimeControl
    {
        public Value Value { get; set; }
        public string DisplayType { get; set; }
        public string DefaultType { get; set; }

        public DateAndTimeControl Clone()
        {
            DateAndTimeControl copied = (DateAndTimeControl)MemberwiseClone();
            copied.Value = Value == null ? null : Value.Clone();
            return copied;
        }
    }
}
