// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.PullFunction).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS
{
    /// <summary>
    /// Pull function (message data shared by several messages).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class PullFunction
    {
        public string AppNode { get; set; }

        public string AuthenticationType { get; set; }

        public Common.DetailSettingNS.JobNotifySetting JobNotifySetting { get; set; }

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
