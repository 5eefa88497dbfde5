using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqExecuteConnectNS
{
    /// <summary>
    /// Job Status Notification Server Testing part of the execute connect request.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class JobStatusNotificationServerTesting
    {
        public string PrimaryAddress { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public JobStatusNotificationServerTesting Clone()
        {
            JobStatusNotificationServerTesting value = (JobStatusNotificationServerTesting)MemberwiseClone();
            return value;
        }
    }
}
