using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ColorTypeAccountNS
{
    /// <summary>
    /// Color Type Account (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class ColorTypeAccount
    {

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public ColorTypeAccount Clone()
        {
            ColorTypeAccount value = (ColorTypeAccount)MemberwiseClone();
            return value;
        }
    }
}
