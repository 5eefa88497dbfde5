using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionLimitationNS
{
    /// <summary>
    /// Color Send Detail (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class ColorSendDetail
    {
        public string FaxDetail { get; set; }

        public string ScanDetail { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public ColorSendDetail Clone()
        {
            ColorSendDetail value = (ColorSendDetail)MemberwiseClone();
            return value;
        }
    }
}
