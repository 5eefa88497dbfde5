using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.LogVersionNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.LogVersionNS.LogVersion: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class LogVersion
    {
        public string Major { get; set; }
        public string Minor { get; set; }

        public LogVersion Clone()
        {
            return (LogVersion)MemberwiseClone();
        }
    }
}
