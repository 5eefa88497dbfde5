using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScannerInformationNS
{
    /// <summary>
    /// Scanner Information (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class ScannerInformation
    {
        public string Color { get; set; }

        public string Adf { get; set; }

        public ReadingSize ReadingSize { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public ScannerInformation Clone()
        {
            ScannerInformation value = (ScannerInformation)MemberwiseClone();
            if (ReadingSize != null) value.ReadingSize = ReadingSize.Clone();
            return value;
        }
    }
}
