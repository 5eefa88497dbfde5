using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.CommonLibrarySettingNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.CommonLibrarySettingNS.LogInfo: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class LogInfo
    {
        public int OutputType { get; set; }
        public string OutputFolder { get; set; }
        public int MaxSize { get; set; }

        public LogInfo Clone()
        {
            return (LogInfo)MemberwiseClone();
        }
    }
}
