using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.EventInfoNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.EventInfoNS.EventInfo: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class EventInfo
    {
        public string Type { get; set; }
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
