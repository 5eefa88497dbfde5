using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.BoxSettingNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.BoxSettingNS.BoxSetting: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class BoxSetting
    {
        public string BoxID { get; set; }
        public string DocID { get; set; }

        public BoxSetting Clone()
        {
            return (BoxSetting)MemberwiseClone();
        }
    }
}
