using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.ControlNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.TimeZone2: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class TimeZone2
    {
        public string Hour { get; set; }
        public string Minute { get; set; }

        public TimeZone2 Clone()
        {
            return (TimeZone2)MemberwiseClone();
        }
    }
}
