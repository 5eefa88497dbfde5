// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqExecuteConnectNS.ConnectionPattern).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtExecuteConnectNS
{
    /// <summary>
    /// ConnectionPattern part of the AppReqExtExecuteConnect message.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class ConnectionPattern
    {
        public AppReqExtExecuteConnectNS.ApplicationServerTesting ApplicationServerTesting { get; set; }

        public AppReqExtExecuteConnectNS.JobStatusNotificationServerTesting JobStatusNotificationServerTesting { get; set; }

        public AppReqExtExecuteConnectNS.WebContentsServerTesting WebContentsServerTesting { get; set; }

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
