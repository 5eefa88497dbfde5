/*
 * Holds the fields of a screen-change request and turns them into XML and back through the shared
 * base class. AppReqManager.Request finds its public parameterless XmlSerialize by reflection to
 * build the message body. Clone gives a copy whose nested objects are separate, so the copy can be
 * adjusted before sending without changing the source object.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtChangeScreenNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS.ReqChangeScreen: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class AppReqExtChangeScreen : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
        public global::DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public ApplicationRegistration ApplicationRegistration { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.SessionNS.Session Session { get; set; }
        public Screen Screen { get; set; }
        public ScanSetting ScanSetting { get; set; }
        public string URL { get; set; }
        public OptionalMessageInfo OptionalMessageInfo { get; set; }

        public new string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        /// <summary>
        /// The cast throws InvalidCastException if the base returns an object of another type; a
        /// null result passes through as null.
        /// </summary>
        public new AppReqExtChangeScreen XmlDeserialize(string s)
        {
            return (AppReqExtChangeScreen)base.XmlDeserialize(s);
        }

        public AppReqExtChangeScreen Clone()
        {
            // MemberwiseClone first copies every property by reference; the lines below swap in
            // clones of the nested objects, and a null stays null.
            AppReqExtChangeScreen copied = (AppReqExtChangeScreen)MemberwiseClone();
            copied.ApplicationRegistration = ApplicationRegistration == null ? null : ApplicationRegistration.Clone();
            copied.Session = Session == null ? null : Session.Clone();
            copied.Screen = Screen == null ? null : Screen.Clone();
            copied.ScanSetting = ScanSetting == null ? null : ScanSetting.Clone();
            copied.OptionalMessageInfo = OptionalMessageInfo == null ? null : OptionalMessageInfo.Clone();
            return copied;
        }
    }
}
