// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetDeviceSettingNS.JobLogFunction).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetDeviceSettingNS
{
    /// <summary>
    /// JobLogFunction part of the AppResExtGetDeviceSetting message.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class JobLogFunction
    {
        public ObtainInfo ObtainInfo { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public JobLogFunction Clone()
        {
            JobLogFunction value = (JobLogFunction)MemberwiseClone();
            if (ObtainInfo != null) value.ObtainInfo = ObtainInfo.Clone();
            return value;
        }
    }
}
