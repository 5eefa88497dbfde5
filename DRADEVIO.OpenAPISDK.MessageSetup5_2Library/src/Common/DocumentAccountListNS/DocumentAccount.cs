// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentAccountListNS.DocumentAccount).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DocumentAccountListNS
{
    /// <summary>
    /// Document account (message data shared by several messages).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class DocumentAccount
    {
        public Common.ColorTypeAccountNS.ColorTypeAccount ColorTypeAccount { get; set; }

        public string ID { get; set; }

        public Common.MediaInfoListNS.MediaInfoList MediaInfoList { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public DocumentAccount Clone()
        {
            DocumentAccount value = (DocumentAccount)MemberwiseClone();
            if (ColorTypeAccount != null) value.ColorTypeAccount = ColorTypeAccount.Clone();
            if (MediaInfoList != null) value.MediaInfoList = MediaInfoList.Clone();
            return value;
        }
    }
}
