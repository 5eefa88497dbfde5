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
