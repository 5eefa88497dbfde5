/*
 * Holds the send, receive, function-version and session setting groups for device communication.
 * It adds typed wrappers over the base class's XML serialization, and a Clone that copies each
 * group, so a holder can hand out a copy and keep the stored object private.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DeviceCommunicationSettingNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class DeviceCommunicationSetting : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
        public SendSetting SendSetting { get; set; }
        public ReceiveSetting ReceiveSetting { get; set; }
        public FunctionVersionSetting FunctionVersionSetting { get; set; }
        public SessionSetting SessionSetting { get; set; }

        /// <summary>
        /// Hides the base method with new rather than overriding it, so code holding a
        /// DataModelsBase reference calls the base version directly.
        /// </summary>
        public new string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        public new DeviceCommunicationSetting XmlDeserialize(string s)
        {
            // The cast throws InvalidCastException if the base deserializer returns an object of
            // another type.
            return (DeviceCommunicationSetting)base.XmlDeserialize(s);
        }

        /// <summary>
        /// Each non-null group gets its own Clone and a null group stays null; objects that those
        /// Clones copy memberwise, such as ProxySetting's Credentials, remain shared with the
        /// original.
        /// </summary>
        public DeviceCommunicationSetting Clone()
        {
            DeviceCommunicationSetting copied = (DeviceCommunicationSetting)MemberwiseClone();
            copied.SendSetting = SendSetting == null ? null : SendSetting.Clone();
            copied.ReceiveSetting = ReceiveSetting == null ? null : ReceiveSetting.Clone();
            copied.FunctionVersionSetting = FunctionVersionSetting == null ? null : FunctionVersionSetting.Clone();
            copied.SessionSetting = SessionSetting == null ? null : SessionSetting.Clone();
            return copied;
        }
    }
}
