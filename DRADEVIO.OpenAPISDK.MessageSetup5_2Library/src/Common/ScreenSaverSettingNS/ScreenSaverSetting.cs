// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenSaverSettingNS.ScreenSaverSetting).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ScreenSaverSettingNS
{
    /// <summary>
    /// Screen saver setting (message data shared by several messages).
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
