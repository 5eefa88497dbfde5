using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CommunicationConfirmationResultInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResExecuteConnectNS
{
    /// <summary>
    /// Primary Address Communication Result part of the execute connect response.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class PrimaryAddressCommunicationResult
    {
        public CommunicationConfirmationResultInfo CommunicationConfirmationResultInfo { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public PrimaryAddressCommunicationResult Clone()
        {
            PrimaryAddressCommunicationResult value = (PrimaryAddressCommunicationResult)MemberwiseClone();
            if (CommunicationConfirmationResultInfo != null) value.CommunicationConfirmationResultInfo = CommunicationConfirmationResultInfo.Clone();
            return value;
        }
    }
}
