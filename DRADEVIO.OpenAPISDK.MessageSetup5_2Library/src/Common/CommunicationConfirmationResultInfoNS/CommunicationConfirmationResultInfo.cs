// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CommunicationConfirmationResultInfoNS.CommunicationConfirmationResultInfo).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.CommunicationConfirmationResultInfoNS
{
    /// <summary>
    /// Communication confirmation result info (message data shared by several messages).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class CommunicationConfirmationResultInfo
    {
        public string ErrorCode { get; set; }

        public string ErrorDescription { get; set; }

        public string FinalConnectionServerResult { get; set; }

        public string FinalConnectionServerType { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public CommunicationConfirmationResultInfo Clone()
        {
            CommunicationConfirmationResultInfo value = (CommunicationConfirmationResultInfo)MemberwiseClone();
            return value;
        }
    }
}
