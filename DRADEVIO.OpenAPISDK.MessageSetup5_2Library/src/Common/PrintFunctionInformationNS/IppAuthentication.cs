// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.IppAuthentication).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS
{
    /// <summary>
    /// Ipp authentication (message data shared by several messages).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class IppAuthentication
    {
        public string AuthenticationType { get; set; }

        public string Enable { get; set; }

        public string Password { get; set; }

        public string Realm { get; set; }

        public string UserName { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public IppAuthentication Clone()
        {
            IppAuthentication value = (IppAuthentication)MemberwiseClone();
            return value;
        }
    }
}
