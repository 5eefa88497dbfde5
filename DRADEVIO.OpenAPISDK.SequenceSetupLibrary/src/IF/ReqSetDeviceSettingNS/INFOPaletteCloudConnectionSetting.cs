using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetDeviceSettingNS
{
    /// <summary>
    /// I N F O Palette Cloud Connection Setting part of the set device setting request.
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
