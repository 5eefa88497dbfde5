using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionLimitationNS
{
    /// <summary>
    /// Color Print Detail (setup data shared by several requests and responses).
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
