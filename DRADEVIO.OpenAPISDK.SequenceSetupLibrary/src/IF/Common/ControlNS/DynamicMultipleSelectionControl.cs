using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS
{
    /// <summary>
    /// Dynamic Multiple Selection Control (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class DynamicMultipleSelectionControl
    {
        public DynamicValueList ValueList { get; set; }

        public string ListType { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public DynamicMultipleSelectionControl Clone()
        {
            DynamicMultipleSelectionControl value = (DynamicMultipleSelectionControl)MemberwiseClone();
            if (ValueList != null) value.ValueList = ValueList.Clone();
            return value;
        }
    }
}
