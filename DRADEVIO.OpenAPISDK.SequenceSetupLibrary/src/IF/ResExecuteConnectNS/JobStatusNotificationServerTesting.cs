using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResExecuteConnectNS
{
    /// <summary>
    /// Job Status Notification Server Testing part of the execute connect response.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class JobStatusNotificationServerTesting
    {
        public PrimaryAddressCommunicationResult PrimaryAddressCommunicationResult { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public JobStatusNotificationServerTesting Clone()
        {
            JobStatusNotificationServerTesting value = (JobStatusNotificationServerTesting)MemberwiseClone();
            if (PrimaryAddressCommunicationResult != null) value.PrimaryAddressCommunicationResult = PrimaryAddressCommunicationResult.Clone();
            return value;
        }
    }
}
