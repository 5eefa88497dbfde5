// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.JobNotifySetting).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS
{
    /// <summary>
    /// Job notify setting (message data shared by several messages).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class JobNotifySetting
    {
        public string Entry { get; set; }

        public Common.DetailSettingNS.OpenAPIProtocolSetting OpenAPIProtocolSetting { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public JobNotifySetting Clone()
        {
            JobNotifySetting value = (JobNotifySetting)MemberwiseClone();
            if (OpenAPIProtocolSetting != null) value.OpenAPIProtocolSetting = OpenAPIProtocolSetting.Clone();
            return value;
        }
    }
}
