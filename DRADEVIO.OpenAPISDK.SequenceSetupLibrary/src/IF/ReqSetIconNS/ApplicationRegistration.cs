using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetIconNS
{
    /// <summary>
    /// Application Registration part of the set icon request.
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
