using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtGetDataNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.JobTicketData: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class JobTicketData
    {
        public string EndFlag { get; set; }
        public string TotalItem { get; set; }
        public JobTicketList JobTicketList { get; set; }

        public JobTicketData Clone()
        {
            JobTicketData copied = (JobTicketData)MemberwiseClone();
            copied.JobTicketList = JobTicketList == null ? null : JobTicketList.Clone();
            return copied;
        }
    }
}
