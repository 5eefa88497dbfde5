using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS
{
    /// <summary>
    /// Browser Launcher (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class BrowserLauncher
    {
        public string URL { get; set; }

        public string TimeOut { get; set; }

        public ToolBarSetting ToolBarSetting { get; set; }

        public StatusBarSetting StatusBarSetting { get; set; }

        public string BrowserFunctionLimitationSetting { get; set; }

        public string CacheFunctionUsageSetting { get; set; }

        public BrowserLauncherExtendedJavaScriptUsageSetting ExtendedJavaScriptUsageSetting { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public BrowserLauncher Clone()
        {
            BrowserLauncher value = (BrowserLauncher)MemberwiseClone();
            if (ToolBarSetting != null) value.ToolBarSetting = ToolBarSetting.Clone();
            if (StatusBarSetting != null) value.StatusBarSetting = StatusBarSetting.Clone();
            if (ExtendedJavaScriptUsageSetting != null) value.ExtendedJavaScriptUsageSetting = ExtendedJavaScriptUsageSetting.Clone();
            return value;
        }
    }
}
