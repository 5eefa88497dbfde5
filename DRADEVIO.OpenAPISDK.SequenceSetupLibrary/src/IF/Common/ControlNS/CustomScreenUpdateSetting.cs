using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS
{
    /// <summary>
    /// Custom Screen Update Setting (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class CustomScreenUpdateSetting
    {
        public string Enable { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public CustomScreenUpdateSetting Clone()
        {
            CustomScreenUpdateSetting value = (CustomScreenUpdateSetting)MemberwiseClone();
            return value;
        }
    }
}
