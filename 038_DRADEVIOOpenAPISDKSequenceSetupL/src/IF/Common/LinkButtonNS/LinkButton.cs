using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LinkButtonNS
{
    /// <summary>
    /// Link Button (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class LinkButton
    {

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public LinkButton Clone()
        {
            LinkButton value = (LinkButton)MemberwiseClone();
            return value;
        }
    }
}
