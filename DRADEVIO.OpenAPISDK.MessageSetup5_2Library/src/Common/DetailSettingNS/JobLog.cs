// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.JobLog).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS
{
    /// <summary>
    /// Job log (message data shared by several messages).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class JobLog
    {
        public Common.DetailSettingNS.NearFullSetting NearFullSetting { get; set; }

        public Common.DetailSettingNS.OpenAPIProtocolSetting OpenAPIProtocolSetting { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public JobLog Clone()
        {
            JobLog value = (JobLog)MemberwiseClone();
            if (NearFullSetting != null) value.NearFullSetting = NearFullSetting.Clone();
            if (OpenAPIProtocolSetting != null) value.OpenAPIProtocolSetting = OpenAPIProtocolSetting.Clone();
            return value;
        }
    }
}
