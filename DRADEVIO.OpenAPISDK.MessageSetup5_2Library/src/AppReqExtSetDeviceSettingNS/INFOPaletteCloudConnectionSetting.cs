// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetDeviceSettingNS.INFOPaletteCloudConnectionSetting).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetDeviceSettingNS
{
    /// <summary>
    /// INFOPaletteCloudConnectionSetting part of the AppReqExtSetDeviceSetting message.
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
