/*
 * Holds a connect request received from the device and converts it to and from XML through
 * DataModelsBase. Clone returns a copy whose nested ApplicationRegistration, DeviceInformation and
 * Session objects are cloned separately.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevReqExtConnectNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConnectNS.ReqConnect: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class DevReqExtConnect : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
        public global::DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public ApplicationRegistration ApplicationRegistration { get; set; }
        public DeviceInformation DeviceInformation { get; set; }
        public string Langcode { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.SessionNS.Session Session { get; set; }

        /// <summary>
        /// Declared with new, so this method runs only when called through a DevReqExtConnect
        /// reference; through a DataModelsBase reference the base method runs instead.
        /// </summary>
        public new string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        public new DevReqExtConnect XmlDeserialize(string s)
        {
            return (DevReqExtConnect)base.XmlDeserialize(s);
        }

        public DevReqExtConnect Clone()
        {
            // Null members stay null, and FunctionVersion is not cloned here, so it keeps whatever
            // MemberwiseClone copied.
            DevReqExtConnect copied = (DevReqExtConnect)MemberwiseClone();
            copied.ApplicationRegistration = ApplicationRegistration == null ? null : ApplicationRegistration.Clone();
            copied.DeviceInformation = DeviceInformation == null ? null : DeviceInformation.Clone();
            copied.Session = Session == null ? null : Session.Clone();
            return copied;
        }
    }
}
