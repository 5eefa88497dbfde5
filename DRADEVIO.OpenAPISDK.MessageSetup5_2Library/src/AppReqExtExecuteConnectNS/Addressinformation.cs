// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqExecuteConnectNS.Addressinformation).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtExecuteConnectNS
{
    /// <summary>
    /// Addressinformation part of the AppReqExtExecuteConnect message.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class Addressinformation
    {
        public AppReqExtExecuteConnectNS.HOST HOST { get; set; }

        public string ProxySetting { get; set; }

        public AppReqExtExecuteConnectNS.URI URI { get; set; }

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
