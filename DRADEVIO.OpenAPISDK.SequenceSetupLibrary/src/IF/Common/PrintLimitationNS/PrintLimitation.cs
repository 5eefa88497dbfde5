using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintLimitationNS
{
    /// <summary>
    /// Print Limitation (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class PrintLimitation
    {
        public Color Color { get; set; }

        public Monochrome Monochrome { get; set; }

        public Total Total { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public PrintLimitation Clone()
        {
            PrintLimitation value = (PrintLimitation)MemberwiseClone();
            if (Color != null) value.Color = Color.Clone();
            if (Monochrome != null) value.Monochrome = Monochrome.Clone();
            if (Total != null) value.Total = Total.Clone();
            return value;
        }
    }
}
