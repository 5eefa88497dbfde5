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

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public StaticMultipleSelectionControl Clone()
        {
            StaticMultipleSelectionControl value = (StaticMultipleSelectionControl)MemberwiseClone();
            return value;
        }
    }
}
