// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.StaticMultipleSelectionControl).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ControlNS
{
    /// <summary>
    /// Static multiple selection control (message data shared by several messages).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class StaticMultipleSelectionControl
    {
        public string ListType { get; set; }

        public Common.ControlNS.SelectionList SelectionList { get; set; }

        public Common.ControlNS.ValueList ValueList { get; set; }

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
