// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintLimitationNS.Monochrome).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintLimitationNS
{
    /// <summary>
    /// Monochrome (message data shared by several messages).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class Monochrome
    {
        public string Entry { get; set; }

        public string Limit { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public Monochrome Clone()
        {
            Monochrome value = (Monochrome)MemberwiseClone();
            return value;
        }
    }
}
