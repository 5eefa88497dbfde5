using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.JobLogSettingNS
{
    /// <summary>
    /// Job Log Setting (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class JobLogSetting
    {

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public JobLogSetting Clone()
        {
            JobLogSetting value = (JobLogSetting)MemberwiseClone();
            return value;
        }
    }
}
