using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS
{
    /// <summary>
    /// Cancel Button (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class CancelButton
    {
        public string Entry { get; set; }

        public string ID { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public CancelButton Clone()
        {
            CancelButton value = (CancelButton)MemberwiseClone();
            return value;
        }
    }
}
