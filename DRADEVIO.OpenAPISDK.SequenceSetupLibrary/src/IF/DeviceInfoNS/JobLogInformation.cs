using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceInfoNS
{
    /// <summary>
    /// Job Log Information part of the device information.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class JobLogInformation
    {
        public Common.LogVersionNS.LogVersion LogVersion { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public JobLogInformation Clone()
        {
            JobLogInformation value = (JobLogInformation)MemberwiseClone();
            if (LogVersion != null) value.LogVersion = LogVersion.Clone();
            return value;
        }
    }
}
