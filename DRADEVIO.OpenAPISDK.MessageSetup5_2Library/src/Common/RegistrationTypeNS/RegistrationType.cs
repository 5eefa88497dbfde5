// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.RegistrationTypeNS.RegistrationType).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.RegistrationTypeNS
{
    /// <summary>
    /// Registration type (message data shared by several messages).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class RegistrationType
    {
        public string Type { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public RegistrationType Clone()
        {
            RegistrationType value = (RegistrationType)MemberwiseClone();
            return value;
        }
    }
}
