// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SingleSignOnSettingListNS.SingleSignOnSetting).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.SingleSignOnSettingListNS
{
    /// <summary>
    /// Single sign on setting (message data shared by several messages).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class SingleSignOnSetting
    {
        public Common.SingleSignOnSettingListNS.AppRegistration ApplicationRegistration { get; set; }

        public string Enable { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public SingleSignOnSetting Clone()
        {
            SingleSignOnSetting value = (SingleSignOnSetting)MemberwiseClone();
            if (ApplicationRegistration != null) value.ApplicationRegistration = ApplicationRegistration.Clone();
            return value;
        }
    }
}
