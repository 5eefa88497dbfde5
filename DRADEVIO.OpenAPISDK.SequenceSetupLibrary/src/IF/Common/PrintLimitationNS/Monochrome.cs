using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintLimitationNS
{
    /// <summary>
    /// Monochrome (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class Monochrome
    {
        public string Entry { get; set; }

        public string Limit { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public Monochrome Clone()
        {
            Monochrome value = (Monochrome)MemberwiseClone();
            return value;
        }
    }
}
