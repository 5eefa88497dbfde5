using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS
{
    /// <summary>
    /// Static Multiple Selection Control (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class StaticMultipleSelectionControl
    {
        public string ListType { get; set; }

        public SelectionList SelectionList { get; set; }

        public ValueList ValueList { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public StaticMultipleSelectionControl Clone()
        {
            StaticMultipleSelectionControl value = (StaticMultipleSelectionControl)MemberwiseClone();
            if (SelectionList != null) value.SelectionList = SelectionList.Clone();
            if (ValueList != null) value.ValueList = ValueList.Clone();
            return value;
        }
    }
}
