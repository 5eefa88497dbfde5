using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevRptExtNotifyCloseScreenNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.RptNotifyCloseScreenNS.EventInfo: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class EventInfo
    {
        public Screen Screen { get; set; }
        public Source Source { get; set; }

        public EventInfo Clone()
        {
            EventInfo copied = (EventInfo)MemberwiseClone();
            copied.Screen = Screen == null ? null : Screen.Clone();
            copied.Source = Source == null ? null : Source.Clone();
            return copied;
        }
    }
}
