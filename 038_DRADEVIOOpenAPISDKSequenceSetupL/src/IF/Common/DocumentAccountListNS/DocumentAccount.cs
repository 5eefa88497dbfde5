using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentAccountListNS
{
    /// <summary>
    /// Document Account (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class DocumentAccount
    {

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public DocumentAccount Clone()
        {
            DocumentAccount value = (DocumentAccount)MemberwiseClone();
            return value;
        }
    }
}
