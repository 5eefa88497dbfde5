using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtGetDataNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.JobTicketList: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class JobTicketList
    {
        public string ArraySize { get; set; }
        [System.Xml.Serialization.XmlElement("JobTicket")]
        public global::DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.JobTicketNS.JobTicket[] JobTicket { get; set; }

        public JobTicketList Clone()
        {
            JobTicketList copied = (JobTicketList)MemberwiseClone();
            if (JobTicket != null)
            {
                copied.JobTicket = new global::DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.JobTicketNS.JobTicket[JobTicket.Length];
                for (int i = 0; i < JobTicket.Length; i++)
                {
                    copied.JobTicket[i] = JobTicket[i] == null ? null : JobTicket[i].Clone();
                }
            }
            return copied;
        }
    }
}
