using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.JobLogFunctionNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetDeviceSettingNS
{
    /// <summary>
    /// Job Log part of the set device setting request.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class JobLog
    {
        public string Enable { get; set; }

        public Common.FullSettingNS.FullSetting FullSetting { get; set; }

        public JobLogFunction JobLogFunction { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public JobLog Clone()
        {
            JobLog value = (JobLog)MemberwiseClone();
            if (FullSetting != null) value.FullSetting = FullSetting.Clone();
            if (JobLogFunction != null) value.JobLogFunction = JobLogFunction.Clone();
            return value;
        }
    }
}
