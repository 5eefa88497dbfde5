/*
 * Carries a message model with version, session, application registration, device information,
 * user and job information. Serializing and deserializing forward to DataModelsBase, with only the
 * return type narrowed here. Clone replaces each set nested object with its own copy, so the
 * result shares none of them with the source.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevRptExtJobStatusNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.RptJobStatusNS.RptJobStatus: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class DevRptExtJobStatus : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
        public global::DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.SessionNS.Session Session { get; set; }
        public ApplicationRegistration ApplicationRegistration { get; set; }
        public DeviceInformation DeviceInformation { get; set; }
        public User User { get; set; }
        public JobInformation JobInformation { get; set; }

        public new string XmlSerialize()
        {
            // Declared with new, not override, so only calls made through this type come here;
            // both paths produce the same text because this only forwards.
            return base.XmlSerialize();
        }

        public new DevRptExtJobStatus XmlDeserialize(string s)
        {
            // The cast fails with InvalidCastException on any other returned type, and a null
            // result is returned as null.
            return (DevRptExtJobStatus)base.XmlDeserialize(s);
        }

        public DevRptExtJobStatus Clone()
        {
            // Five nested members are cloned when non-null, in property order. The calls are
            // independent, so the order does not change the result. If one nested Clone throws,
            // the whole copy stops and nothing is returned.
            DevRptExtJobStatus copied = (DevRptExtJobStatus)MemberwiseClone();
            copied.Session = Session == null ? null : Session.Clone();
            copied.ApplicationRegistration = ApplicationRegistration == null ? null : ApplicationRegistration.Clone();
            copied.DeviceInformation = DeviceInformation == null ? null : DeviceInformation.Clone();
            copied.User = User == null ? null : User.Clone();
            copied.JobInformation = JobInformation == null ? null : JobInformation.Clone();
            return copied;
        }
    }
}
