// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetIconNS.CommonIcon).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetIconNS
{
    /// <summary>
    /// CommonIcon part of the AppReqExtSetIcon message.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class CommonIcon
    {
        public Common.IconNS.Icon Icon { get; set; }

        public Common.RegistrationTypeNS.RegistrationType RegistrationType { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public CommonIcon Clone()
        {
            CommonIcon value = (CommonIcon)MemberwiseClone();
            if (Icon != null) value.Icon = Icon.Clone();
            if (RegistrationType != null) value.RegistrationType = RegistrationType.Clone();
            return value;
        }
    }
}
