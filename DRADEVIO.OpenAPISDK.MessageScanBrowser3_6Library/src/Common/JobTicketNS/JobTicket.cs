using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.JobTicketNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.JobTicketNS.JobTicket: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class JobTicket
    {
        public string ID { get; set; }
        public string Name { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.IconNS.Icon Icon { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.ScanSettingNS.ScanSetting ScanSetting { get; set; }
        public CustomSetting CustomSetting { get; set; }

        public JobTicket Clone()
        {
            JobTicket copied = (JobTicket)MemberwiseClone();
            copied.Icon = Icon == null ? null : Icon.Clone();
            copied.ScanSetting = ScanSetting == null ? null : ScanSetting.Clone();
            copied.CustomSetting = CustomSetting == null ? null : CustomSetting.Clone();
            return copied;
        }
    }
}
