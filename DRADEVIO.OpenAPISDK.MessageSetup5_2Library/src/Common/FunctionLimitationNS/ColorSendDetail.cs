// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionLimitationNS.ColorSendDetail).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.FunctionLimitationNS
{
    /// <summary>
    /// Color send detail (message data shared by several messages).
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
