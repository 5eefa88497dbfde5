using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqExecuteConnectNS
{
    /// <summary>
    /// Connection Pattern part of the execute connect request.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class ConnectionPattern
    {
        public ApplicationServerTesting ApplicationServerTesting { get; set; }

        public JobStatusNotificationServerTesting JobStatusNotificationServerTesting { get; set; }

        public WebContentsServerTesting WebContentsServerTesting { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public ConnectionPattern Clone()
        {
            ConnectionPattern value = (ConnectionPattern)MemberwiseClone();
            if (ApplicationServerTesting != null) value.ApplicationServerTesting = ApplicationServerTesting.Clone();
            if (JobStatusNotificationServerTesting != null) value.JobStatusNotificationServerTesting = JobStatusNotificationServerTesting.Clone();
            if (WebContentsServerTesting != null) value.WebContentsServerTesting = WebContentsServerTesting.Clone();
            return value;
        }
    }
}
