// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LimitationNS.BoxLimitation).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.LimitationNS
{
    /// <summary>
    /// Box limitation (message data shared by several messages).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class BoxLimitation
    {
        public string Entry { get; set; }

        public string Limit { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public BoxLimitation Clone()
        {
            BoxLimitation value = (BoxLimitation)MemberwiseClone();
            return value;
        }
    }
}
