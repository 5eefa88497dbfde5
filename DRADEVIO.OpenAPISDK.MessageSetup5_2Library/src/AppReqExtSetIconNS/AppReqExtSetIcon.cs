// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetIconNS.ReqSetIcon).
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetIconNS
{
    /// <summary>
    /// OpenAPI AppReqExtSetIcon: set icon request message sent to the device.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class AppReqExtSetIcon : DataModelsBase
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }

        /// <summary>
        /// Operator logged in with AppReqExtLogin (AuthKey), when the device is locked
        /// </summary>
        public AppResExtLoginNS.OperatorInfo OperatorInfo { get; set; }

        public ApplicationLogoIcon ApplicationLogoIcon { get; set; }

        public AppReqExtSetIconNS.ApplicationRegistration ApplicationRegistration { get; set; }

        public CommonIcon CommonIcon { get; set; }

        [XmlIgnore]
        public System.IO.Stream FileStream { get; set; }

        public string IconType { get; set; }

        public string theSignedForm { get; set; }

        public string FileName { get; set; }

        public GroupIcon GroupIcon { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public AppReqExtSetIcon Clone()
        {
            AppReqExtSetIcon value = (AppReqExtSetIcon)MemberwiseClone();
            if (FunctionVersion != null) value.FunctionVersion = FunctionVersion.Clone();
            if (OperatorInfo != null) value.OperatorInfo = OperatorInfo.Clone();
            if (ApplicationLogoIcon != null) value.ApplicationLogoIcon = ApplicationLogoIcon.Clone();
            if (ApplicationRegistration != null) value.ApplicationRegistration = ApplicationRegistration.Clone();
            if (CommonIcon != null) value.CommonIcon = CommonIcon.Clone();
            if (GroupIcon != null) value.GroupIcon = GroupIcon.Clone();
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
        public new AppReqExtSetIcon XmlDeserialize(string s)
        {
            return (AppReqExtSetIcon)base.XmlDeserialize(s);
        }
    }
}
