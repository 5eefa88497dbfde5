/*
 * Holds a request that sets the job receipt state, made of the function version, session,
 * application registration and a StartKeyState text. It is turned into XML through the shared base
 * class, and AppReqManager.Request reaches XmlSerialize by reflection.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtSetJobReceiptStateNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqSetJobReceiptStateNS.ReqSetJobReceiptState: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class AppReqExtSetJobReceiptState : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
        public global::DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.SessionNS.Session Session { get; set; }
        public ApplicationRegistration ApplicationRegistration { get; set; }
        /// <summary>
        /// A plain string, so Clone shares it with the source object; strings cannot be changed in
        /// place.
        /// </summary>
        public string StartKeyState { get; set; }

        public new string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        public new AppReqExtSetJobReceiptState XmlDeserialize(string s)
        {
            return (AppReqExtSetJobReceiptState)base.XmlDeserialize(s);
        }

        public AppReqExtSetJobReceiptState Clone()
        {
            // The shallow copy is followed by clones of Session and ApplicationRegistration, each
            // null kept as null.
            AppReqExtSetJobReceiptState copied = (AppReqExtSetJobReceiptState)MemberwiseClone();
            copied.Session = Session == null ? null : Session.Clone();
            copied.ApplicationRegistration = ApplicationRegistration == null ? null : ApplicationRegistration.Clone();
            return copied;
        }
    }
}
