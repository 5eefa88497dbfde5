/*
 * Holds a connect response with function version, result, session and an extra hashtable of
 * session info. It is serialized to and from XML through DataModelsBase and copied by Clone.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtConnectNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResConnectNS.ResConnect: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class DevResExtConnect : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
        public global::DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.ResultNS.Result Result { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.SessionNS.Session Session { get; set; }
        /// <summary>
        /// XmlIgnore makes XmlSerializer skip this hashtable, so it is neither written nor read
        /// back and has to be filled in code.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public global::System.Collections.Hashtable SessionInfoData { get; set; }

        public new string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        public new DevResExtConnect XmlDeserialize(string s)
        {
            return (DevResExtConnect)base.XmlDeserialize(s);
        }

        public DevResExtConnect Clone()
        {
            // Result and Session get their own clones below, but SessionInfoData keeps the same
            // Hashtable, so entries added through the copy also show up in the original.
            DevResExtConnect copied = (DevResExtConnect)MemberwiseClone();
            copied.Result = Result == null ? null : Result.Clone();
            copied.Session = Session == null ? null : Session.Clone();
            return copied;
        }
    }
}
