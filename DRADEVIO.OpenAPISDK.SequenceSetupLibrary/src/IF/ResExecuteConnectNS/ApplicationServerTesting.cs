using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResExecuteConnectNS
{
    /// <summary>
    /// Application Server Testing part of the execute connect response.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class ApplicationServerTesting
    {
        public PrimaryAddressCommunicationResult PrimaryAddressCommunicationResult { get; set; }

        public SecondaryAddressCommunicationResult SecondaryAddressCommunicationResult { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public ApplicationServerTesting Clone()
        {
            ApplicationServerTesting value = (ApplicationServerTesting)MemberwiseClone();
            if (PrimaryAddressCommunicationResult != null) value.PrimaryAddressCommunicationResult = PrimaryAddressCommunicationResult.Clone();
            if (SecondaryAddressCommunicationResult != null) value.SecondaryAddressCommunicationResult = SecondaryAddressCommunicationResult.Clone();
            return value;
        }
    }
}
