/*
 * Carries a message model with version, application registration, device information, user and
 * close information. XML reading and writing are forwarded to DataModelsBase, and these methods
 * only narrow the return type. Clone rebuilds each nested member that is set, and unset members
 * stay null.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevRptExtNotifyCloseScreenNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.RptNotifyCloseScreenNS.RptNotifyCloseScreen: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class DevRptExtNotifyCloseScreen : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
        public global::DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public ApplicationRegistration ApplicationRegistration { get; set; }
        public DeviceInformation DeviceInformation { get; set; }
        public User User { get; set; }
        public CloseInfo CloseInfo { get; set; }

        public new string XmlSerialize()
        {
            // Hidden with new rather than overridden, so a DataModelsBase reference calls the base
            // method directly; this forwarder changes nothing about the text.
            return base.XmlSerialize();
        }

        public new DevRptExtNotifyCloseScreen XmlDeserialize(string s)
        {
            // Another returned type throws InvalidCastException here; a null result comes back as
            // null.
            return (DevRptExtNotifyCloseScreen)base.XmlDeserialize(s);
        }

        public DevRptExtNotifyCloseScreen Clone()
        {
            // Four nested members get their own Clone when non-null. For example, a report with
            // only CloseInfo set comes back with a new CloseInfo and three nulls.
            DevRptExtNotifyCloseScreen copied = (DevRptExtNotifyCloseScreen)MemberwiseClone();
            copied.ApplicationRegistration = ApplicationRegistration == null ? null : ApplicationRegistration.Clone();
            copied.DeviceInformation = DeviceInformation == null ? null : DeviceInformation.Clone();
            copied.User = User == null ? null : User.Clone();
            copied.CloseInfo = CloseInfo == null ? null : CloseInfo.Clone();
            return copied;
        }
    }
}
