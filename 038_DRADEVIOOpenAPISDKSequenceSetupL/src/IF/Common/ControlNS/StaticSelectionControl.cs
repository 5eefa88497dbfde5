using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS
{
    /// <summary>
    /// Static Selection Control (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class StaticSelectionControl
    {

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public StaticSelectionControl Clone()
        {
            StaticSelectionControl value = (StaticSelectionControl)MemberwiseClone();
            return value;
        }
    }
}
