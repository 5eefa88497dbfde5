using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqExecuteConnectNS
{
    /// <summary>
    /// Request of the execute connect job; the version converters copy it into the message library by property name.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class ReqExecuteConnect : DataModelsBase
    {
        public ApplicationRegistration ApplicationRegistration { get; set; }

        public ConnectionPattern ConnectionPattern { get; set; }

        public NotifyExecutionStatus NotifyExecutionStatus { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public ReqExecuteConnect Clone()
        {
            ReqExecuteConnect value = (ReqExecuteConnect)MemberwiseClone();
            if (ApplicationRegistration != null) value.ApplicationRegistration = ApplicationRegistration.Clone();
            if (ConnectionPattern != null) value.ConnectionPattern = ConnectionPattern.Clone();
            if (NotifyExecutionStatus != null) value.NotifyExecutionStatus = NotifyExecutionStatus.Clone();
            return value;
        }

        /// <summary>
        /// XML text of this object, for the trace log.
        /// </summary>
        public new string XmlSerialize()
        {
            return base.XmlSerialize();
        }
    }
}
