using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FinishUpAccountNS
{
    /// <summary>
    /// Staple (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class Staple
    {
        public string OnePoint { get; set; }

        public string MultiPoint { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public Staple Clone()
        {
            Staple value = (Staple)MemberwiseClone();
            return value;
        }
    }
}
