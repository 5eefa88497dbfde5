// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.RemainingContentAreaNS.RemainingContentArea).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.RemainingContentAreaNS
{
    /// <summary>
    /// Remaining content area (message data shared by several messages).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class RemainingContentArea
    {

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public RemainingContentArea Clone()
        {
            RemainingContentArea value = (RemainingContentArea)MemberwiseClone();
            return value;
        }
    }
}
