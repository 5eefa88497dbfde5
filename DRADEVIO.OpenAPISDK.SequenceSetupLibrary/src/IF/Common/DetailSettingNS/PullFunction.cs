using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS
{
    /// <summary>
    /// Pull Function (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class PullFunction
    {
        public string AppNode { get; set; }

        public string AuthenticationType { get; set; }

        public JobNotifySetting JobNotifySetting { get; set; }

        public string WithRelayServerAuthentication { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public PullFunction Clone()
        {
            PullFunction value = (PullFunction)MemberwiseClone();
            if (JobNotifySetting != null) value.JobNotifySetting = JobNotifySetting.Clone();
            return value;
        }
    }
}
