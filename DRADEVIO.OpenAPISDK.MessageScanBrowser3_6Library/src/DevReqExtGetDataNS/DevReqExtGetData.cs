/*
 * Carries a message model with version, application registration, device information, a Langcode
 * string, session, user, screen, obtain condition and a control value list. XmlSerialize and
 * XmlDeserialize forward to DataModelsBase and only narrow the return type. Clone rebuilds each
 * nested object that is set and leaves unset ones null.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevReqExtGetDataNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetDataNS.ReqGetData: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class DevReqExtGetData : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
        public global::DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public ApplicationRegistration ApplicationRegistration { get; set; }
        public DeviceInformation DeviceInformation { get; set; }
        public string Langcode { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.SessionNS.Session Session { get; set; }
        public User User { get; set; }
        public Screen Screen { get; set; }
        public ObtainCondition ObtainCondition { get; set; }
        /// <summary>
        /// The property name ControlValueList differs from its type name ValueListList, and a copy
        /// made by property name looks for ControlValueList. The global:: path binds the type from
        /// the root namespace.
        /// </summary>
        public global::DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.ValueListListNS.ValueListList ControlValueList { get; set; }

        public new string XmlSerialize()
        {
            // Declared with new, so this runs only when called through this type; through a
            // DataModelsBase reference the base method runs instead.
            return base.XmlSerialize();
        }

        public new DevReqExtGetData XmlDeserialize(string s)
        {
            // A result of another type throws InvalidCastException at this cast, and a null result
            // is returned as null.
            return (DevReqExtGetData)base.XmlDeserialize(s);
        }

        public DevReqExtGetData Clone()
        {
            // Seven nested members are cloned when non-null, and the rest keep what
            // MemberwiseClone copied. For example, a request with only User and Screen set yields
            // new User and Screen objects and nulls for the other five.
            DevReqExtGetData copied = (DevReqExtGetData)MemberwiseClone();
            copied.ApplicationRegistration = ApplicationRegistration == null ? null : ApplicationRegistration.Clone();
            copied.DeviceInformation = DeviceInformation == null ? null : DeviceInformation.Clone();
            copied.Session = Session == null ? null : Session.Clone();
            copied.User = User == null ? null : User.Clone();
            copied.Screen = Screen == null ? null : Screen.Clone();
            copied.ObtainCondition = ObtainCondition == null ? null : ObtainCondition.Clone();
            copied.ControlValueList = ControlValueList == null ? null : ControlValueList.Clone();
            return copied;
        }
    }
}
