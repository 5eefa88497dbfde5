using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS
{
    /// <summary>
    /// Counter Management Setting (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class CounterManagementSetting
    {
        public string CounterNotificationFormat { get; set; }

        public string NotifyTiming { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public CounterManagementSetting Clone()
        {
            CounterManagementSetting value = (CounterManagementSetting)MemberwiseClone();
            return value;
        }
    }
}
