// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.GeneralDocumentAccountListNS
{
    /// <summary>
    /// General document account (message data shared by several messages).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class GeneralDocumentAccount
    {
        public Common.ColorTypeAccountNS.ColorTypeAccount ColorTypeAccount { get; set; }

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
