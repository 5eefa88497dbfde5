// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.CustomScreenUpdateSetting).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ControlNS
{
    /// <summary>
    /// Custom screen update setting (message data shared by several messages).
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
