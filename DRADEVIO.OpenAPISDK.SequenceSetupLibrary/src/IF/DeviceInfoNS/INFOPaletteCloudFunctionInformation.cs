using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceInfoNS
{
    /// <summary>
    /// I N F O Palette Cloud Function Information part of the device information.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class INFOPaletteCloudFunctionInformation
    {

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public INFOPaletteCloudFunctionInformation Clone()
        {
            INFOPaletteCloudFunctionInformation value = (INFOPaletteCloudFunctionInformation)MemberwiseClone();
            return value;
        }
    }
}
