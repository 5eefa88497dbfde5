using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS
{
    /// <summary>
    /// Browser Launcher Extended Java Script Usage Setting (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class BrowserLauncherExtendedJavaScriptUsageSetting
    {
        public string UseSetting { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public BrowserLauncherExtendedJavaScriptUsageSetting Clone()
        {
            BrowserLauncherExtendedJavaScriptUsageSetting value = (BrowserLauncherExtendedJavaScriptUsageSetting)MemberwiseClone();
            return value;
        }
    }
}
