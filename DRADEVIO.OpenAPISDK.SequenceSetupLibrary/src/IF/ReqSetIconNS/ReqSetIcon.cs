using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetIconNS
{
    /// <summary>
    /// Request of the set icon job; the version converters copy it into the message library by property name.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class ReqSetIcon : DataModelsBase
    {
        public ApplicationLogoIcon ApplicationLogoIcon { get; set; }

        public ApplicationRegistration ApplicationRegistration { get; set; }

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
        public ReqSetIcon Clone()
        {
            ReqSetIcon value = (ReqSetIcon)MemberwiseClone();
            if (ApplicationLogoIcon != null) value.ApplicationLogoIcon = ApplicationLogoIcon.Clone();
            if (ApplicationRegistration != null) value.ApplicationRegistration = ApplicationRegistration.Clone();
            if (CommonIcon != null) value.CommonIcon = CommonIcon.Clone();
            if (GroupIcon != null) value.GroupIcon = GroupIcon.Clone();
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
