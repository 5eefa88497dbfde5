using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevRptExtJobStatusNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.RptJobStatusNS.JobInformation: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class JobInformation
    {
        public BasicInformation BasicInformation { get; set; }
        public Configuration Configuration { get; set; }

        public JobInformation Clone()
        {
            JobInformation copied = (JobInformation)MemberwiseClone();
            copied.BasicInformation = BasicInformation == null ? null : BasicInformation.Clone();
            copied.Configuration = Configuration == null ? null : Configuration.Clone();
            return copied;
        }
    }
}
