using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS
{
    /// <summary>
    /// Scan Type D Function (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class ScanTypeDFunction
    {
        public string AuthenticationType { get; set; }

        public JobNotifySetting JobNotifySetting { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public ScanTypeDFunction Clone()
        {
            ScanTypeDFunction value = (ScanTypeDFunction)MemberwiseClone();
            if (JobNotifySetting != null) value.JobNotifySetting = JobNotifySetting.Clone();
            return value;
        }
    }
}
