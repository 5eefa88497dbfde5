/*
 * Carries a message model with four members: version, application registration, device information
 * and session. XML reading and writing go to DataModelsBase, and these methods only narrow the
 * return type. Clone gives a copy with its own nested objects wherever the source had one.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevRptExtDisconnectNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.RptDisconnectNS.RptDisconnect: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class DevRptExtDisconnect : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
        public global::DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public ApplicationRegistration ApplicationRegistration { get; set; }
        public DeviceInformation DeviceInformation { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.SessionNS.Session Session { get; set; }

        public new string XmlSerialize()
        {
            // Hides the base method with new, so a call through a DataModelsBase reference skips
            // this forwarder and reaches the base directly.
            return base.XmlSerialize();
        }

        public new DevRptExtDisconnect XmlDeserialize(string s)
        {
            // Throws InvalidCastException if the base hands back a different type; null passes
            // through unchanged.
            return (DevRptExtDisconnect)base.XmlDeserialize(s);
        }

        public DevRptExtDisconnect Clone()
        {
            // Three nested members are replaced with their own Clone when non-null and stay null
            // otherwise. With all three null, the result is just the MemberwiseClone copy.
            DevRptExtDisconnect copied = (DevRptExtDisconnect)MemberwiseClone();
            copied.ApplicationRegistration = ApplicationRegistration == null ? null : ApplicationRegistration.Clone();
            copied.DeviceInformation = DeviceInformation == null ? null : DeviceInformation.Clone();
            copied.Session = Session == null ? null : Session.Clone();
            return copied;
        }
    }
}
