using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// Custom Size (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class CustomSize
    {
        public CustomSizeMax Max { get; set; }

        public CustomSizeMin Min { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public CustomSize Clone()
        {
            CustomSize value = (CustomSize)MemberwiseClone();
            if (Max != null) value.Max = Max.Clone();
            if (Min != null) value.Min = Min.Clone();
            return value;
        }
    }
}
