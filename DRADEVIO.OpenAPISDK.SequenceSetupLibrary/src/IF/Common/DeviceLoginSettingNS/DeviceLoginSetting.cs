using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DeviceLoginSettingNS
{
    /// <summary>
    /// Login to the device panel while requests run.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class DeviceLoginSetting
    {
        public string DeviceLock { get; set; }

        public OperatorInfo OperatorInfo { get; set; }

        /// <summary>
        /// Empty object.
        /// </summary>
        public DeviceLoginSetting()
        {
        }

        /// <summary>
        /// Operator and device lock.
        /// </summary>
        public DeviceLoginSetting(OperatorInfo operatorInfo, string deviceLock)
        {
            OperatorInfo = operatorInfo;
            DeviceLock = deviceLock;
        }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public DeviceLoginSetting Clone()
        {
            DeviceLoginSetting value = (DeviceLoginSetting)MemberwiseClone();
            if (OperatorInfo != null) value.OperatorInfo = OperatorInfo.Clone();
            return value;
        }
    }
}
