// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.StringSelectionControl).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ControlNS
{
    /// <summary>
    /// String selection control (message data shared by several messages).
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
