// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqExecuteConnectNS.NotifyExecutionStatus).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtExecuteConnectNS
{
    /// <summary>
    /// NotifyExecutionStatus part of the AppReqExtExecuteConnect message.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class NotifyExecutionStatus
    {
        public AppReqExtExecuteConnectNS.Addressinformation Addressinformation { get; set; }

        public string NotificationSetting { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public NotifyExecutionStatus Clone()
        {
            NotifyExecutionStatus value = (NotifyExecutionStatus)MemberwiseClone();
            if (Addressinformation != null) value.Addressinformation = Addressinformation.Clone();
            return value;
        }
    }
}
