// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetAccountMapNS.ApplicationRegistration).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetAccountMapNS
{
    /// <summary>
    /// ApplicationRegistration part of the AppReqExtSetAccountMap message.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class ApplicationRegistration
    {
        public string No { get; set; }

        public string ID { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public ApplicationRegistration Clone()
        {
            ApplicationRegistration value = (ApplicationRegistration)MemberwiseClone();
            return value;
        }
    }
}
