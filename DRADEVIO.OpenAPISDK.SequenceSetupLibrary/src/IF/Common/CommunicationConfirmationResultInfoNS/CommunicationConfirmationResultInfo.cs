using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CommunicationConfirmationResultInfoNS
{
    /// <summary>
    /// Communication Confirmation Result Info (setup data shared by several requests and responses).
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
