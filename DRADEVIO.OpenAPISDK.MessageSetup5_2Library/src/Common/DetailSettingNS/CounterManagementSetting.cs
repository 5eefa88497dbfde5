// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.CounterManagementSetting).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS
{
    /// <summary>
    /// Counter management setting (message data shared by several messages).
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
