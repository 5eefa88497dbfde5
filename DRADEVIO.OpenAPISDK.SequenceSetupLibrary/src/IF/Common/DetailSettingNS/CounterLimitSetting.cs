using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS
{
    /// <summary>
    /// Counter Limit Setting (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class CounterLimitSetting
    {
        public AccountMapNotifyTiming AccountMapNotifyTiming { get; set; }

        public string DisplayBalance { get; set; }

        public string DisplayBalanceType { get; set; }

        public JobDelete JobDelete { get; set; }

        public string LimitType { get; set; }

        public string OffHookQuickSendType { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public CounterLimitSetting Clone()
        {
            CounterLimitSetting value = (CounterLimitSetting)MemberwiseClone();
            if (AccountMapNotifyTiming != null) value.AccountMapNotifyTiming = AccountMapNotifyTiming.Clone();
            if (JobDelete != null) value.JobDelete = JobDelete.Clone();
            return value;
        }
    }
}
