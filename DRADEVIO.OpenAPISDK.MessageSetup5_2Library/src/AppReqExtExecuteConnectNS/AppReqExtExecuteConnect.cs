// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqExecuteConnectNS.ReqExecuteConnect).
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtExecuteConnectNS
{
    /// <summary>
    /// OpenAPI AppReqExtExecuteConnect: execute connect request message sent to the device.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class AppReqExtExecuteConnect : DataModelsBase
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }

        /// <summary>
        /// Operator logged in with AppReqExtLogin (AuthKey), when the device is locked
        /// </summary>
        public AppResExtLoginNS.OperatorInfo OperatorInfo { get; set; }

        public ApplicationRegistration ApplicationRegistration { get; set; }

        public ConnectionPattern ConnectionPattern { get; set; }

        public NotifyExecutionStatus NotifyExecutionStatus { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public AppReqExtExecuteConnect Clone()
        {
            AppReqExtExecuteConnect value = (AppReqExtExecuteConnect)MemberwiseClone();
            if (FunctionVersion != null) value.FunctionVersion = FunctionVersion.Clone();
            if (OperatorInfo != null) value.OperatorInfo = OperatorInfo.Clone();
            if (ApplicationRegistration != null) value.ApplicationRegistration = ApplicationRegistration.Clone();
            if (ConnectionPattern != null) value.ConnectionPattern = ConnectionPattern.Clone();
            if (NotifyExecutionStatus != null) value.NotifyExecutionStatus = NotifyExecutionStatus.Clone();
            return value;
        }

        /// <summary>
        /// XML text of this object: the OpenAPI message sent, and the trace log.
        /// </summary>
        public new string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        /// <summary>
        /// Reads the object from the XML text of the OpenAPI message.
        /// </summary>
        public new AppReqExtExecuteConnect XmlDeserialize(string s)
        {
            return (AppReqExtExecuteConnect)base.XmlDeserialize(s);
        }
    }
}
