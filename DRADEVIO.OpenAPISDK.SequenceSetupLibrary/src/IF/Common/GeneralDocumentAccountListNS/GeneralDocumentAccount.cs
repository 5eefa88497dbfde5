using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ColorTypeAccountNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.GeneralDocumentAccountListNS
{
    /// <summary>
    /// General Document Account (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class GeneralDocumentAccount
    {
        public ColorTypeAccount ColorTypeAccount { get; set; }

        public string ID { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public GeneralDocumentAccount Clone()
        {
            GeneralDocumentAccount value = (GeneralDocumentAccount)MemberwiseClone();
            if (ColorTypeAccount != null) value.ColorTypeAccount = ColorTypeAccount.Clone();
            return value;
        }
    }
}
