// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceInfoNS.INFOPaletteCloudFunctionInformation).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetDeviceInfoNS
{
    /// <summary>
    /// INFOPaletteCloudFunctionInformation part of the AppResExtGetDeviceInfo message.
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
