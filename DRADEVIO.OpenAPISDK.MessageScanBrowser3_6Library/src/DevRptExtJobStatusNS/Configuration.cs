using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevRptExtJobStatusNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.RptJobStatusNS.Configuration: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class Configuration
    {
        public string Status { get; set; }
        public string ScanEvent { get; set; }
        public string ResultInformation { get; set; }
        public string StoppedState { get; set; }

        public Configuration Clone()
        {
            return (Configuration)MemberwiseClone();
        }
    }
}
