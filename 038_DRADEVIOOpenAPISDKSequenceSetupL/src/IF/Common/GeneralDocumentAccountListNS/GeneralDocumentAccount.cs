using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.GeneralDocumentAccountListNS
{
    /// <summary>
    /// General Document Account (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class GeneralDocumentAccount
    {

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public GeneralDocumentAccount Clone()
        {
            GeneralDocumentAccount value = (GeneralDocumentAccount)MemberwiseClone();
            return value;
        }
    }
}
