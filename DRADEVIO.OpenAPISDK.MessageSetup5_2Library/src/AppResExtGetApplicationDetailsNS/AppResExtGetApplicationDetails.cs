// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationDetailsNS.ResGetApplicationDetails).
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetApplicationDetailsNS
{
    /// <summary>
    /// OpenAPI AppResExtGetApplicationDetails: get application details reply message of the device.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class AppResExtGetApplicationDetails : DataModelsBase
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }

        public Common.ResultNS.Result Result { get; set; }

        public Common.DetailSettingNS.DetailSetting DetailSetting { get; set; }

        public ApplicationRegistration ApplicationRegistration { get; set; }

        public Common.LicenseInfoNS.LicenseInfo LicenseInfo { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public AppResExtGetApplicationDetails Clone()
        {
            AppResExtGetApplicationDetails value = (AppResExtGetApplicationDetails)MemberwiseClone();
            if (FunctionVersion != null) value.FunctionVersion = FunctionVersion.Clone();
            if (Result != null) value.Result = Result.Clone();
            if (DetailSetting != null) value.DetailSetting = DetailSetting.Clone();
            if (ApplicationRegistration != null) value.ApplicationRegistration = ApplicationRegistration.Clone();
            if (LicenseInfo != null) value.LicenseInfo = LicenseInfo.Clone();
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
        public new AppResExtGetApplicationDetails XmlDeserialize(string s)
        {
            return (AppResExtGetApplicationDetails)base.XmlDeserialize(s);
        }
    }
}
