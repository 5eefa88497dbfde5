/*
 * Holds an authenticate response made of function version, result, user, request info and GUID. It
 * is serialized to and from XML through DataModelsBase and deep-copied by Clone. Clone
 * shallow-copies every property, then gives the copy its own Result and User.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtAuthenticateNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResAuthenticateNS.ResAuthenticate: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class DevResExtAuthenticate : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
        public global::DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.ResultNS.Result Result { get; set; }
        public User User { get; set; }
        public string RequestInfo { get; set; }
        public string GUID { get; set; }

        public new string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        public new DevResExtAuthenticate XmlDeserialize(string s)
        {
            return (DevResExtAuthenticate)base.XmlDeserialize(s);
        }

        public DevResExtAuthenticate Clone()
        {
            // MemberwiseClone copies references, so the copy's FunctionVersion still points at the
            // original's object. Only the two lines below give the copy its own Result and User,
            // and a null stays null.
            DevResExtAuthenticate copied = (DevResExtAuthenticate)MemberwiseClone();
            copied.Result = Result == null ? null : Result.Clone();
            copied.User = User == null ? null : User.Clone();
            return copied;
        }
    }
}
