using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResExecuteConnectNS
{
    /// <summary>
    /// Connection Result part of the execute connect response.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class ConnectionResult
    {
        public ApplicationServerTesting ApplicationServerTesting { get; set; }

        public JobStatusNotificationServerTesting JobStatusNotificationServerTesting { get; set; }

        public WebContentsServerTesting WebContentsServerTesting { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public ConnectionResult Clone()
        {
            ConnectionResult value = (ConnectionResult)MemberwiseClone();
            if (ApplicationServerTesting != null) value.ApplicationServerTesting = ApplicationServerTesting.Clone();
            if (JobStatusNotificationServerTesting != null) value.JobStatusNotificationServerTesting = JobStatusNotificationServerTesting.Clone();
            if (WebContentsServerTesting != null) value.WebContentsServerTesting = WebContentsServerTesting.Clone();
            return value;
        }
    }
}
