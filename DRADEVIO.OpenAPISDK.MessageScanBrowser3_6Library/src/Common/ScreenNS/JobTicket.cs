using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.ScreenNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ScreenNS.JobTicket: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class JobTicket
    {
        public string ListType { get; set; }

        public JobTicket Clone()
        {
            return (JobTicket)MemberwiseClone();
        }
    }
}
