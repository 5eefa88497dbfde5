using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.ControlNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.StringControl: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class StringControl
    {
        public string Value { get; set; }
        public string DisplayType { get; set; }
        public string KeyBoardType { get; set; }
        public string Min { get; set; }
        public string Max { get; set; }

        public StringControl Clone()
        {
            return (StringControl)MemberwiseClone();
        }
    }
}
