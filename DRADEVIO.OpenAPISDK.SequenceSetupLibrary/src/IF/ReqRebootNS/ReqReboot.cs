using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqRebootNS
{
    /// <summary>
    /// Request of the reboot job; the version converters copy it into the message library by property name.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class ReqReboot : DataModelsBase
    {
        public ApplicationRegistration ApplicationRegistration { get; set; }

        /// <summary>
        /// Empty object.
        /// </summary>
        public ReqReboot()
        {
        }

        /// <summary>
        /// Reboot requested for the application.
        /// </summary>
        public ReqReboot(ApplicationRegistration applicationRegistration)
        {
            ApplicationRegistration = applicationRegistration;
        }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public ReqReboot Clone()
        {
            ReqReboot value = (ReqReboot)MemberwiseClone();
            if (ApplicationRegistration != null) value.ApplicationRegistration = ApplicationRegistration.Clone();
            return value;
        }

        /// <summary>
        /// XML text of this object, for the trace log.
        /// </summary>
        public new string XmlSerialize()
        {
            return base.XmlSerialize();
        }
    }
}
