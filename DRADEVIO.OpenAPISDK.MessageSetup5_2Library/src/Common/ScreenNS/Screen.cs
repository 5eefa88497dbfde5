// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.Screen).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ScreenNS
{
    /// <summary>
    /// Screen (message data shared by several messages).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class Screen
    {
        public string ID { get; set; }

        public string Message { get; set; }

        public string ShortMessage { get; set; }

        public string Type { get; set; }

        public LinkButtonList LinkButtonList { get; set; }

        public JobTicket JobTicket { get; set; }

        public Category Category { get; set; }

        public Common.ScreenNS.ScreenAuthentication ScreenAuthentication { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public Screen Clone()
        {
            Screen value = (Screen)MemberwiseClone();
            if (LinkButtonList != null) value.LinkButtonList = LinkButtonList.Clone();
            if (JobTicket != null) value.JobTicket = JobTicket.Clone();
            if (Category != null) value.Category = Category.Clone();
            if (ScreenAuthentication != null) value.ScreenAuthentication = ScreenAuthentication.Clone();
            return value;
        }
    }
}
