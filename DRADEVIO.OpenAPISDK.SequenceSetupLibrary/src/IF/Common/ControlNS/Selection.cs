using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS
{
    /// <summary>
    /// Selection (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class Selection
    {
        public string ID { get; set; }

        public string Name { get; set; }

        public Icon Icon { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public Selection Clone()
        {
            Selection value = (Selection)MemberwiseClone();
            if (Icon != null) value.Icon = Icon.Clone();
            return value;
        }
    }
}
