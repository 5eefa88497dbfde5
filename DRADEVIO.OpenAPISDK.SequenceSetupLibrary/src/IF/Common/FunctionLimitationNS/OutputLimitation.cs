using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionLimitationNS
{
    /// <summary>
    /// Output Limitation (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class OutputLimitation
    {
        public string ColorPrint { get; set; }

        public ColorPrintDetail ColorPrintDetail { get; set; }

        public string ColorSend { get; set; }

        public ColorSendDetail ColorSendDetail { get; set; }

        public string MonochromePrint { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public OutputLimitation Clone()
        {
            OutputLimitation value = (OutputLimitation)MemberwiseClone();
            if (ColorPrintDetail != null) value.ColorPrintDetail = ColorPrintDetail.Clone();
            if (ColorSendDetail != null) value.ColorSendDetail = ColorSendDetail.Clone();
            return value;
        }
    }
}
