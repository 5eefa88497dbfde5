using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScannerInformationNS
{
    /// <summary>
    /// Reading Size (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class ReadingSize
    {
        public Max Max { get; set; }

        public Min Min { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public ReadingSize Clone()
        {
            ReadingSize value = (ReadingSize)MemberwiseClone();
            if (Max != null) value.Max = Max.Clone();
            if (Min != null) value.Min = Min.Clone();
            return value;
        }
    }
}
