using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqExecuteConnectNS
{
    /// <summary>
    /// Addressinformation part of the execute connect request.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class Addressinformation
    {
        public HOST HOST { get; set; }

        public string ProxySetting { get; set; }

        public URI URI { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public Addressinformation Clone()
        {
            Addressinformation value = (Addressinformation)MemberwiseClone();
            if (HOST != null) value.HOST = HOST.Clone();
            if (URI != null) value.URI = URI.Clone();
            return value;
        }
    }
}
