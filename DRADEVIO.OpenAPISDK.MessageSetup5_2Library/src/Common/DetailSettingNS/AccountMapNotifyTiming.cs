// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.AccountMapNotifyTiming).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS
{
    /// <summary>
    /// Account map notify timing (message data shared by several messages).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class AccountMapNotifyTiming
    {
        public string FaxAccountMapNotifyTiming { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public AccountMapNotifyTiming Clone()
        {
            AccountMapNotifyTiming value = (AccountMapNotifyTiming)MemberwiseClone();
            return value;
        }
    }
}
