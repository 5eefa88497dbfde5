/*
 * Holds a get-screen request from the device, including user and event information, and converts
 * it to and from XML through DataModelsBase. Clone copies the object and then clones each nested
 * object except FunctionVersion.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevReqExtGetScreenNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetScreenNS.ReqGetScreen: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class DevReqExtGetScreen : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
        public global::DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public ApplicationRegistration ApplicationRegistration { get; set; }
        public DeviceInformation DeviceInformation { get; set; }
        public string Langcode { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.SessionNS.Session Session { get; set; }
        public User User { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.EventInfoNS.EventInfo EventInfo { get; set; }

        /// <summary>
        /// Declared with new, so a call through a DataModelsBase reference runs the base method
        /// instead.
        /// </summary>
        public new string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        /// <summary>
        /// Returns the base result cast to DevReqExtGetScreen. The cast throws InvalidCastException
        /// if the base yields an object of another type.
        /// </summary>
        public new DevReqExtGetScreen XmlDeserialize(string s)
        {
            return (DevReqExtGetScreen)base.XmlDeserialize(s);
        }

        public DevReqExtGetScreen Clone()
        {
            // MemberwiseClone copies Langcode and FunctionVersion as they are. Each following line
            // replaces a non-null nested object with its own Clone result and leaves null ones
            // null.
            DevReqExtGetScreen copied = (DevReqExtGetScreen)MemberwiseClone();
            copied.ApplicationRegistration = ApplicationRegistration == null ? null : ApplicationRegistration.Clone();
            copied.DeviceInformation = DeviceInformation == null ? null : DeviceInformation.Clone();
            copied.Session = Session == null ? null : Session.Clone();
            copied.User = User == null ? null : User.Clone();
            copied.EventInfo = EventInfo == null ? null : EventInfo.Clone();
            return copied;
        }
    }
}
