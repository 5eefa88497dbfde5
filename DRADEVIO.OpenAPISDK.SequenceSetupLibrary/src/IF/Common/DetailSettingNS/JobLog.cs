using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS
{
    /// <summary>
    /// Job Log (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class JobLog
    {
        public NearFullSetting NearFullSetting { get; set; }

        public OpenAPIProtocolSetting OpenAPIProtocolSetting { get; set; }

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
