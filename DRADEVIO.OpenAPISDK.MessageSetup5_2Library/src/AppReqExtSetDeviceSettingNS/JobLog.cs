// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetDeviceSettingNS.JobLog).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetDeviceSettingNS
{
    /// <summary>
    /// JobLog part of the AppReqExtSetDeviceSetting message.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class JobLog
    {
        public string Enable { get; set; }

        public Common.FullSettingNS.FullSetting FullSetting { get; set; }

        public Common.JobLogFunctionNS.JobLogFunction JobLogFunction { get; set; }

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
