using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS
{
    /// <summary>
    /// Response of the get application list job, copied from the message library by property name.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class ResGetApplicationList : DataModelsBase
    {
        public ApplicationRegistrationList ApplicationRegistrationList { get; set; }

        public GeneralApplicationRegistrationList GeneralApplicationRegistrationList { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public ResGetApplicationList Clone()
        {
            ResGetApplicationList value = (ResGetApplicationList)MemberwiseClone();
            if (ApplicationRegistrationList != null) value.ApplicationRegistrationList = ApplicationRegistrationList.Clone();
            if (GeneralApplicationRegistrationList != null) value.GeneralApplicationRegistrationList = GeneralApplicationRegistrationList.Clone();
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
