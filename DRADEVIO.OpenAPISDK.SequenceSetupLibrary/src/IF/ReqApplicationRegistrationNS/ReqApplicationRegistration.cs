using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.RegistrationTypeNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqApplicationRegistrationNS
{
    /// <summary>
    /// Request of the application registration job; the version converters copy it into the message library by property name.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class ReqApplicationRegistration : DataModelsBase
    {
        public DetailSetting DetailSetting { get; set; }

        public ApplicationRegistration ApplicationRegistration { get; set; }

        public RegistrationType RegistrationType { get; set; }

        public string SolutionKey { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public ReqApplicationRegistration Clone()
        {
            ReqApplicationRegistration value = (ReqApplicationRegistration)MemberwiseClone();
            if (DetailSetting != null) value.DetailSetting = DetailSetting.Clone();
            if (ApplicationRegistration != null) value.ApplicationRegistration = ApplicationRegistration.Clone();
            if (RegistrationType != null) value.RegistrationType = RegistrationType.Clone();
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
