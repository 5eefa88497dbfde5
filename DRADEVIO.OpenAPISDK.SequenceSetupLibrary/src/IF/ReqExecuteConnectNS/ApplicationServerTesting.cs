using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqExecuteConnectNS
{
    /// <summary>
    /// Application Server Testing part of the execute connect request.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class ApplicationServerTesting
    {
        public string PrimaryAddress { get; set; }

        public string SecondaryAddress { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public ApplicationServerTesting Clone()
        {
            ApplicationServerTesting value = (ApplicationServerTesting)MemberwiseClone();
            return value;
        }
    }
}
