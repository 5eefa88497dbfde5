using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS
{
    /// <summary>
    /// Account Map Notify Timing (setup data shared by several requests and responses).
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
