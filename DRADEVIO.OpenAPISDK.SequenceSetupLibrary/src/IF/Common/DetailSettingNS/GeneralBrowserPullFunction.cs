using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS
{
    /// <summary>
    /// General Browser Pull Function (setup data shared by several requests and responses).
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
