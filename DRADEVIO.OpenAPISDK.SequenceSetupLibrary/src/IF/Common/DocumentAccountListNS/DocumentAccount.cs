using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ColorTypeAccountNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MediaInfoListNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentAccountListNS
{
    /// <summary>
    /// Document Account (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class DocumentAccount
    {
        public ColorTypeAccount ColorTypeAccount { get; set; }

        public string ID { get; set; }

        public MediaInfoList MediaInfoList { get; set; }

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
