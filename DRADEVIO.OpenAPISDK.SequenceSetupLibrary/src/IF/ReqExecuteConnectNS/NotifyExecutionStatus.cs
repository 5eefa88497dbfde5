using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqExecuteConnectNS
{
    /// <summary>
    /// Notify Execution Status part of the execute connect request.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class NotifyExecutionStatus
    {
        public Addressinformation Addressinformation { get; set; }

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
