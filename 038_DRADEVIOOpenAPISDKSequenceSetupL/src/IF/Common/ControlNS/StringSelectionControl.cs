using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS
{
    /// <summary>
    /// String Selection Control (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class StringSelectionControl
    {

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public StringSelectionControl Clone()
        {
            StringSelectionControl value = (StringSelectionControl)MemberwiseClone();
            return value;
        }
    }
}
