using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.IconNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.RegistrationTypeNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetIconNS
{
    /// <summary>
    /// Common Icon part of the set icon request.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class CommonIcon
    {
        public Icon Icon { get; set; }

        public RegistrationType RegistrationType { get; set; }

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
