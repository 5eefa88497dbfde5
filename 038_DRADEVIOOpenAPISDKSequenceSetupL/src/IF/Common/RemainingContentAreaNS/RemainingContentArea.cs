using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.RemainingContentAreaNS
{
    /// <summary>
    /// Remaining Content Area (setup data shared by several requests and responses).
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
