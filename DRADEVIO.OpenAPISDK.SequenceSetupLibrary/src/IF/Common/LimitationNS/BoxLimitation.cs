using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LimitationNS
{
    /// <summary>
    /// Box Limitation (setup data shared by several requests and responses).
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
