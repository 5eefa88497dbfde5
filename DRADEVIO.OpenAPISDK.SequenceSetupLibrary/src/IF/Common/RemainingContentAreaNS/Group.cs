using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.RemainingContentAreaNS
{
    /// <summary>
    /// Group (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class Group
    {
        public string No { get; set; }

        public string RemainingSize { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public Group Clone()
        {
            Group value = (Group)MemberwiseClone();
            return value;
        }
    }
}
