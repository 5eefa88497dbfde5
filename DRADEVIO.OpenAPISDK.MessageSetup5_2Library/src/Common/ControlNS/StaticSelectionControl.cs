// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.StaticSelectionControl).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ControlNS
{
    /// <summary>
    /// Static selection control (message data shared by several messages).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class StaticSelectionControl
    {
        public string ListType { get; set; }

        public Common.ControlNS.SelectionList SelectionList { get; set; }

        public string Value { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public StaticSelectionControl Clone()
        {
            StaticSelectionControl value = (StaticSelectionControl)MemberwiseClone();
            if (SelectionList != null) value.SelectionList = SelectionList.Clone();
            return value;
        }
    }
}
