// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintLimitationNS.PrintLimitation).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintLimitationNS
{
    /// <summary>
    /// Print limitation (message data shared by several messages).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class PrintLimitation
    {
        public Common.PrintLimitationNS.Color Color { get; set; }

        public Common.PrintLimitationNS.Monochrome Monochrome { get; set; }

        public Common.PrintLimitationNS.Total Total { get; set; }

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
