using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevRptExtJobStatusNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.RptJobStatusNS.BasicInformation: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class BasicInformation
    {
        public string JobID { get; set; }

        public BasicInformation Clone()
        {
            return (BasicInformation)MemberwiseClone();
        }
    }
}
