// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ColorTypeAccountNS.ColorTypeAccount).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ColorTypeAccountNS
{
    /// <summary>
    /// Color type account (message data shared by several messages).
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
