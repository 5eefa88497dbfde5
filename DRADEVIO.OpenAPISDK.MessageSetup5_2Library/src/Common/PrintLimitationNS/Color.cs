// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintLimitationNS.Color).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintLimitationNS
{
    /// <summary>
    /// Color (message data shared by several messages).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class Color
    {
        public string Entry { get; set; }

        public string Limit { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public Color Clone()
        {
            Color value = (Color)MemberwiseClone();
            return value;
        }
    }
}
