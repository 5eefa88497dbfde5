// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.DynamicSelectionControl).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ControlNS
{
    /// <summary>
    /// Dynamic selection control (message data shared by several messages).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class DynamicSelectionControl
    {
        public string Value { get; set; }

        public string Name { get; set; }

        public string ListType { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public DynamicSelectionControl Clone()
        {
            DynamicSelectionControl value = (DynamicSelectionControl)MemberwiseClone();
            return value;
        }
    }
}
