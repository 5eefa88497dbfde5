// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionLimitationNS.ColorPrintDetail).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.FunctionLimitationNS
{
    /// <summary>
    /// Color print detail (message data shared by several messages).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class ColorPrintDetail
    {
        public string CopyDetail { get; set; }

        public string PrintDetail { get; set; }

        public string PrintSendDetail { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public ColorPrintDetail Clone()
        {
            ColorPrintDetail value = (ColorPrintDetail)MemberwiseClone();
            return value;
        }
    }
}
