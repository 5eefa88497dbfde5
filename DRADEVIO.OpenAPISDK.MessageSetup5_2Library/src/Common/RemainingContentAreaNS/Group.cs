// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.RemainingContentAreaNS.Group).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.RemainingContentAreaNS
{
    /// <summary>
    /// Group (message data shared by several messages).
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
