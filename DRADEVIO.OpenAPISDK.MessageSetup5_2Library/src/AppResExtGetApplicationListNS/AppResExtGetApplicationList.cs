// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ResGetApplicationList).
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetApplicationListNS
{
    /// <summary>
    /// OpenAPI AppResExtGetApplicationList: get application list reply message of the device.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class AppResExtGetApplicationList : DataModelsBase
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }

        public Common.ResultNS.Result Result { get; set; }

        public ApplicationRegistrationList ApplicationRegistrationList { get; set; }

        public GeneralApplicationRegistrationList GeneralApplicationRegistrationList { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public AppResExtGetApplicationList Clone()
        {
            AppResExtGetApplicationList value = (AppResExtGetApplicationList)MemberwiseClone();
            if (FunctionVersion != null) value.FunctionVersion = FunctionVersion.Clone();
            if (Result != null) value.Result = Result.Clone();
            if (ApplicationRegistrationList != null) value.ApplicationRegistrationList = ApplicationRegistrationList.Clone();
            if (GeneralApplicationRegistrationList != null) value.GeneralApplicationRegistrationList = GeneralApplicationRegistrationList.Clone();
            return value;
        }

        /// <summary>
        /// XML text of this object: the OpenAPI message sent, and the trace log.
        /// </summary>
        public new string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        /// <summary>
        /// Reads the object from the XML text of the OpenAPI message.
        /// </summary>
        public new AppResExtGetApplicationList XmlDeserialize(string s)
        {
            return (AppResExtGetApplicationList)base.XmlDeserialize(s);
        }
    }
}
