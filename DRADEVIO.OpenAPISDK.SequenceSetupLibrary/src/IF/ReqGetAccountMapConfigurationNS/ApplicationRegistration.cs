using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetAccountMapConfigurationNS
{
    /// <summary>
    /// Application Registration part of the get account map configuration request.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class ApplicationRegistration
    {
        public string ID { get; set; }

        public string No { get; set; }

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
