using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevReqExtCloseScreenNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqCloseScreenNS.BackgroundRemovalSetting: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class BackgroundRemovalSetting
    {
        public string Value { get; set; }
        public string RemovalLevel { get; set; }
        public BackgroundRemovalType BackgroundRemovalType { get; set; }

        public BackgroundRemovalSetting Clone()
        {
            BackgroundRemovalSetting copied = (BackgroundRemovalSetting)MemberwiseClone();
            copied.BackgroundRemovalType = BackgroundRemovalType == null ? null : BackgroundRemovalType.Clone();
            return copied;
        }
    }
}
