// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetIconNS.ApplicationLogoIcon).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetIconNS
{
    /// <summary>
    /// ApplicationLogoIcon part of the AppReqExtSetIcon message.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class ApplicationLogoIcon
    {
        public Common.IconNS.Icon Icon { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public ApplicationLogoIcon Clone()
        {
            ApplicationLogoIcon value = (ApplicationLogoIcon)MemberwiseClone();
            if (Icon != null) value.Icon = Icon.Clone();
            return value;
        }
    }
}
