using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS
{
    /// <summary>
    /// Job Ticket (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class JobTicket
    {

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public JobTicket Clone()
        {
            JobTicket value = (JobTicket)MemberwiseClone();
            return value;
        }
    }
}
