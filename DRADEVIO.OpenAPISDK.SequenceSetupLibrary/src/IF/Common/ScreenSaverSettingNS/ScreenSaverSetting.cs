using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenSaverSettingNS
{
    /// <summary>
    /// Screen Saver Setting (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class ScreenSaverSetting
    {
        public string Enable { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public ScreenSaverSetting Clone()
        {
            ScreenSaverSetting value = (ScreenSaverSetting)MemberwiseClone();
            return value;
        }
    }
}
