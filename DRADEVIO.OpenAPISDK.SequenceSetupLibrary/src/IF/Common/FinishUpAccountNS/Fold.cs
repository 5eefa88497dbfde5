using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FinishUpAccountNS
{
    /// <summary>
    /// Fold (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class Fold
    {
        public string Booklet { get; set; }

        public string Other { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public Fold Clone()
        {
            Fold value = (Fold)MemberwiseClone();
            return value;
        }
    }
}
