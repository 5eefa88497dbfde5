/*
 * Carries a message model with a function version, application registration, device information, a
 * user, a session and a Preview string. XML reading and writing go straight to DataModelsBase; the
 * methods here only give the results this type. Clone gives a copy whose nested objects are cloned
 * one by one.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevReqExtConfirmStartJobNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConfirmStartJobNS.ReqConfirmStartJob: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class DevReqExtConfirmStartJob : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
        /// <summary>
        /// The global:: prefix resolves the type from the root namespace, so the name cannot bind
        /// to a same-named type in this message's own namespace. Session below is written the same
        /// way.
        /// </summary>
        public global::DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public ApplicationRegistration ApplicationRegistration { get; set; }
        public DeviceInformation DeviceInformation { get; set; }
        public User User { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.SessionNS.Session Session { get; set; }
        public string Preview { get; set; }

        /// <summary>
        /// Declared with new rather than override, so only a call made through this type lands
        /// here. A call through a DataModelsBase reference runs the base method directly, and since
        /// this one only forwards, both give the same text.
        /// </summary>
        public new string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        public new DevReqExtConfirmStartJob XmlDeserialize(string s)
        {
            // The cast throws InvalidCastException if the base returns any other type, while a
            // null result passes through as null.
            return (DevReqExtConfirmStartJob)base.XmlDeserialize(s);
        }

        public DevReqExtConfirmStartJob Clone()
        {
            // After MemberwiseClone, each of the four nested members below gets its own Clone when
            // it is not null and stays null otherwise. Every other member keeps what
            // MemberwiseClone copied.
            DevReqExtConfirmStartJob copied = (DevReqExtConfirmStartJob)MemberwiseClone();
            copied.ApplicationRegistration = ApplicationRegistration == null ? null : ApplicationRegistration.Clone();
            copied.DeviceInformation = DeviceInformation == null ? null : DeviceInformation.Clone();
            copied.User = User == null ? null : User.Clone();
            copied.Session = Session == null ? null : Session.Clone();
            return copied;
        }
    }
}
