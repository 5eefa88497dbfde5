/*
 * Holds a request that starts or stops polling, with the session, application registration, a
 * StartStopUserDataScanSetting text and UserDataScanInfo. It is turned into XML through the shared
 * base class, and AppReqManager.Request reaches XmlSerialize by reflection.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtStartStopPollingNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqStartStopPollingNS.ReqStartStopPolling: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class AppReqExtStartStopPolling : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
        public global::DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.SessionNS.Session Session { get; set; }
        public ApplicationRegistration ApplicationRegistration { get; set; }
        /// <summary>
        /// Kept as text and copied by reference in Clone, which is enough for an immutable string.
        /// </summary>
        public string StartStopUserDataScanSetting { get; set; }
        public UserDataScanInfo UserDataScanInfo { get; set; }

        public new string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        public new AppReqExtStartStopPolling XmlDeserialize(string s)
        {
            return (AppReqExtStartStopPolling)base.XmlDeserialize(s);
        }

        public AppReqExtStartStopPolling Clone()
        {
            AppReqExtStartStopPolling copied = (AppReqExtStartStopPolling)MemberwiseClone();
            copied.Session = Session == null ? null : Session.Clone();
            copied.ApplicationRegistration = ApplicationRegistration == null ? null : ApplicationRegistration.Clone();
            // UserDataScanInfo is cloned like Session and ApplicationRegistration, so every object
            // member of the copy is its own instance.
            copied.UserDataScanInfo = UserDataScanInfo == null ? null : UserDataScanInfo.Clone();
            return copied;
        }
    }
}
