using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS
{
    /// <summary>
    /// Time Zone2 (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class TimeZone2
    {
        public string Hour { get; set; }

        public string Minute { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public TimeZone2 Clone()
        {
            TimeZone2 value = (TimeZone2)MemberwiseClone();
            return value;
        }
    }
}
