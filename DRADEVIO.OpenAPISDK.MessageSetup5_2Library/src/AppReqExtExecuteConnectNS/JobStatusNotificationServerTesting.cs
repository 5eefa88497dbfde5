// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqExecuteConnectNS.JobStatusNotificationServerTesting).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtExecuteConnectNS
{
    /// <summary>
    /// JobStatusNotificationServerTesting part of the AppReqExtExecuteConnect message.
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
