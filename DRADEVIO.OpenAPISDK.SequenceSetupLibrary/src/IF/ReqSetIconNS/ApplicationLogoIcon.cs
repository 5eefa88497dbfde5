using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.IconNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetIconNS
{
    /// <summary>
    /// Application Logo Icon part of the set icon request.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class ApplicationLogoIcon
    {
        public Icon Icon { get; set; }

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
