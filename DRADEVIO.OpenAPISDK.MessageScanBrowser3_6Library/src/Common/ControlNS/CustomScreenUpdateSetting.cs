using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.ControlNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.CustomScreenUpdateSetting: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class CustomScreenUpdateSetting
    {
        public string Enable { get; set; }

        public CustomScreenUpdateSetting Clone()
        {
            return (CustomScreenUpdateSetting)MemberwiseClone();
        }
    }
}
