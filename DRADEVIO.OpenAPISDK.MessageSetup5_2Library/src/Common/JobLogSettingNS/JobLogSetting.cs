// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.JobLogSettingNS.JobLogSetting).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.JobLogSettingNS
{
    /// <summary>
    /// Job log setting (message data shared by several messages).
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
