// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetDeviceSettingNS.INFOPaletteCloudConnectionSetting).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetDeviceSettingNS
{
    /// <summary>
    /// INFOPaletteCloudConnectionSetting part of the AppResExtGetDeviceSetting message.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class INFOPaletteCloudConnectionSetting
    {

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public INFOPaletteCloudConnectionSetting Clone()
        {
            INFOPaletteCloudConnectionSetting value = (INFOPaletteCloudConnectionSetting)MemberwiseClone();
            return value;
        }
    }
}
