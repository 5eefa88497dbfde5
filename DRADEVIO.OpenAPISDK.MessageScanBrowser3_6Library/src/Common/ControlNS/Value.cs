using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.ControlNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Value: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class Value
    {
        public string Year { get; set; }
        public string Month { get; set; }
        public string Day { get; set; }
        public string Hour { get; set; }
        public string Minute { get; set; }
        public TimeZone2 TimeZone2 { get; set; }

        public Value Clone()
        {
            Value copied = (Value)MemberwiseClone();
            copied.TimeZone2 = TimeZone2 == null ? null : TimeZone2.Clone();
            return copied;
        }
    }
}
