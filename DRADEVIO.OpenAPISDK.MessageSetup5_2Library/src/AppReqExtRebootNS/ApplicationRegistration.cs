// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqRebootNS.ApplicationRegistration).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtRebootNS
{
    /// <summary>
    /// ApplicationRegistration part of the AppReqExtReboot message.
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
        /// Application given by ID and number.
        /// </summary>
        public ApplicationRegistration(string id, string no)
        {
            ID = id;
            No = no;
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
