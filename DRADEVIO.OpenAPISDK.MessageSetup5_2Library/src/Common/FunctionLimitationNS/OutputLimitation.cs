// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionLimitationNS.OutputLimitation).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.FunctionLimitationNS
{
    /// <summary>
    /// Output limitation (message data shared by several messages).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class OutputLimitation
    {
        public string ColorPrint { get; set; }

        public Common.FunctionLimitationNS.ColorPrintDetail ColorPrintDetail { get; set; }

        public string ColorSend { get; set; }

        public Common.FunctionLimitationNS.ColorSendDetail ColorSendDetail { get; set; }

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
