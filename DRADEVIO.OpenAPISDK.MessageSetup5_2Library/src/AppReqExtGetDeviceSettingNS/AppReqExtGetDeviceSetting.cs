// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetDeviceSettingNS.ReqGetDeviceSetting).
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetDeviceSettingNS
{
    /// <summary>
    /// OpenAPI AppReqExtGetDeviceSetting: get device setting request message sent to the device.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class AppReqExtGetDeviceSetting : DataModelsBase
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }

        /// <summary>
        /// Operator logged in with AppReqExtLogin (AuthKey), when the device is locked
        /// </summary>
        public AppResExtLoginNS.OperatorInfo OperatorInfo { get; set; }

        public string SettingType { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public AppReqExtGetDeviceSetting Clone()
        {
            AppReqExtGetDeviceSetting value = (AppReqExtGetDeviceSetting)MemberwiseClone();
            if (FunctionVersion != null) value.FunctionVersion = FunctionVersion.Clone();
            if (OperatorInfo != null) value.OperatorInfo = OperatorInfo.Clone();
            return value;
        }

        /// <summary>
        /// XML text of this object: the OpenAPI message sent, and the trace log.
        /// </summary>
        public new string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        /// <summary>
        /// Reads the object from the XML text of the OpenAPI message.
        /// </summary>
        public new AppReqExtGetDeviceSetting XmlDeserialize(string s)
        {
            return (AppReqExtGetDeviceSetting)base.XmlDeserialize(s);
        }
    }
}
