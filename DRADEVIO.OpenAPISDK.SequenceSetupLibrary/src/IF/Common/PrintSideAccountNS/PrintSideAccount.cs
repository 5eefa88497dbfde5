using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintSideAccountNS
{
    /// <summary>
    /// Print Side Account (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class PrintSideAccount
    {
        public string Duplex { get; set; }

        public string Simplex { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public PrintSideAccount Clone()
        {
            PrintSideAccount value = (PrintSideAccount)MemberwiseClone();
            return value;
        }
    }
}
