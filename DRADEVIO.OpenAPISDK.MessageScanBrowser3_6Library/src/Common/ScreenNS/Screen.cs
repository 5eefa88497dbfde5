using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.ScreenNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ScreenNS.Screen: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class Screen
    {
        public string ID { get; set; }
        public string Message { get; set; }
        public string ShortMessage { get; set; }
        public string Type { get; set; }
        public LinkButtonList LinkButtonList { get; set; }
        public JobTicket JobTicket { get; set; }
        public Category Category { get; set; }

        public Screen Clone()
        {
            Screen copied = (Screen)MemberwiseClone();
            copied.LinkButtonList = LinkButtonList == null ? null : LinkButtonList.Clone();
            copied.JobTicket = JobTicket == null ? null : JobTicket.Clone();
            copied.Category = Category == null ? null : Category.Clone();
            return copied;
        }
    }
}
