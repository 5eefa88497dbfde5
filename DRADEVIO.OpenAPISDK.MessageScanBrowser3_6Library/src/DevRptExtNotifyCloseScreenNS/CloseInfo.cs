using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevRptExtNotifyCloseScreenNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.RptNotifyCloseScreenNS.CloseInfo: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class CloseInfo
    {
        public string Reason { get; set; }
        public EventInfo EventInfo { get; set; }

        public CloseInfo Clone()
        {
            CloseInfo copied = (CloseInfo)MemberwiseClone();
            copied.EventInfo = EventInfo == null ? null : EventInfo.Clone();
            return copied;
        }
    }
}
