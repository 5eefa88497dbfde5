// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.GeneralBrowserPullFunction).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS
{
    /// <summary>
    /// General browser pull function (message data shared by several messages).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class GeneralBrowserPullFunction
    {
        public string AppNode { get; set; }

        public string WithRelayServerAuthentication { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public GeneralBrowserPullFunction Clone()
        {
            GeneralBrowserPullFunction value = (GeneralBrowserPullFunction)MemberwiseClone();
            return value;
        }
    }
}
