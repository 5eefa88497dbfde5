/*
 * Confirm request model holding a function version, session, registration and item string; it
 * converts to and from XML through DataModelsBase and makes copies with their own session and
 * registration objects.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtConfirmNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConfirmNS.ReqConfirm: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class AppReqExtConfirm : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
        public global::DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.SessionNS.Session Session { get; set; }
        public ApplicationRegistration ApplicationRegistration { get; set; }
        public string Item { get; set; }

        public new string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        /// <summary>
        /// The cast throws InvalidCastException if the base returns another type, while a null
        /// result passes through as null.
        /// </summary>
        public new AppReqExtConfirm XmlDeserialize(string s)
        {
            return (AppReqExtConfirm)base.XmlDeserialize(s);
        }

        public AppReqExtConfirm Clone()
        {
            // The shallow copy shares references, so the session and registration are cloned next,
            // and a null stays null.
            AppReqExtConfirm copied = (AppReqExtConfirm)MemberwiseClone();
            copied.Session = Session == null ? null : Session.Clone();
            copied.ApplicationRegistration = ApplicationRegistration == null ? null : ApplicationRegistration.Clone();
            return copied;
        }
    }
}
