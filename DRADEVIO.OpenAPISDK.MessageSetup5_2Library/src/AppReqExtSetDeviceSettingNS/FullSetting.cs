// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetDeviceSettingNS.FullSetting).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetDeviceSettingNS
{
    /// <summary>
    /// FullSetting part of the AppReqExtSetDeviceSetting message.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class FullSetting
    {
        public string Operation { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public FullSetting Clone()
        {
            FullSetting value = (FullSetting)MemberwiseClone();
            return value;
        }
    }
}
