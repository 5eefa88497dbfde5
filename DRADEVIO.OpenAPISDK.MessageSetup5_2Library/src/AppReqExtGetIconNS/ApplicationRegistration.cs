// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetIconNS.ApplicationRegistration).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetIconNS
{
    /// <summary>
    /// ApplicationRegistration part of the AppReqExtGetIcon message.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class ApplicationRegistration
    {
        public string No { get; set; }

        public string ID { get; set; }

        /// <summary>
        /// Empty object.
        /// </summary>
        public ApplicationRegistration()
        {
        }

        /// <summary>
        /// Application given by number and ID.
        /// </summary>
        public ApplicationRegistration(string no, string id)
        {
            No = no;
            ID = id;
        }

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
