using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DeviceLoginSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceCommunicationSettingNS
{
    /// <summary>
    /// How the library talks to the device: sending, receiving, function version and login.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class DeviceCommunicationSetting : DataModelsBase
    {
        public SendSetting SendSetting { get; set; }

        public ReceiveSetting ReceiveSetting { get; set; }

        public FunctionVersionSetting FunctionVersionSetting { get; set; }

        public DeviceLoginSetting DeviceLoginSetting { get; set; }

        /// <summary>
        /// Empty object.
        /// </summary>
        public DeviceCommunicationSetting()
        {
        }

        /// <summary>
        /// Send setting, function version and login.
        /// </summary>
        public DeviceCommunicationSetting(SendSetting sendSetting, FunctionVersionSetting functionVersionSetting, Common.DeviceLoginSettingNS.DeviceLoginSetting deviceLoginSetting)
        {
            SendSetting = sendSetting;
            FunctionVersionSetting = functionVersionSetting;
            DeviceLoginSetting = deviceLoginSetting;
        }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public DeviceCommunicationSetting Clone()
        {
            DeviceCommunicationSetting value = (DeviceCommunicationSetting)MemberwiseClone();
            if (SendSetting != null) value.SendSetting = SendSetting.Clone();
            if (ReceiveSetting != null) value.ReceiveSetting = ReceiveSetting.Clone();
            if (FunctionVersionSetting != null) value.FunctionVersionSetting = FunctionVersionSetting.Clone();
            if (DeviceLoginSetting != null) value.DeviceLoginSetting = DeviceLoginSetting.Clone();
            return value;
        }

        /// <summary>
        /// XML text of this object, for the trace log.
        /// </summary>
        public new string XmlSerialize()
        {
            return base.XmlSerialize();
        }
    }
}
