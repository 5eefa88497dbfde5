// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.DetailSetting).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS
{
    /// <summary>
    /// Detail setting (message data shared by several messages).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class DetailSetting
    {
        /// <summary>
        /// All ten properties are nested setting objects and none is a string, so Clone has to
        /// replace every one of them or the copy would share state with this instance.
        /// </summary>
        public Common.DetailSettingNS.Scan Scan { get; set; }

        public Common.DetailSettingNS.ApplicationProxySetting ApplicationProxySetting { get; set; }

        /// <summary>
        /// This Authentication type is the one whose Clone copies its own nested settings and
        /// Screen, so cloning a DetailSetting copies that whole tree as well.
        /// </summary>
        public Common.DetailSettingNS.Authentication Authentication { get; set; }

        public Common.BrowserHardKeySettingNS.BrowserHardKeySetting BrowserHardKeySetting { get; set; }

        public Common.DetailSettingNS.BrowserInfo BrowserInfo { get; set; }

        public Common.DetailSettingNS.BrowserLauncher BrowserLauncher { get; set; }

        public Common.DetailSettingNS.GeneralBrowser GeneralBrowser { get; set; }

        public Common.DetailSettingNS.JobLog JobLog { get; set; }

        public Common.DetailSettingNS.PullPrint PullPrint { get; set; }

        public Common.DetailSettingNS.SingleSignOnSetting SingleSignOnSetting { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public DetailSetting Clone()
        {
            // MemberwiseClone gives a shallow copy whose properties still point at this instance's
            // objects; each following line swaps one of them for a clone and skips nulls, so a
            // missing setting stays missing.
            DetailSetting value = (DetailSetting)MemberwiseClone();
            if (Scan != null) value.Scan = Scan.Clone();
            if (ApplicationProxySetting != null) value.ApplicationProxySetting = ApplicationProxySetting.Clone();
            if (Authentication != null) value.Authentication = Authentication.Clone();
            if (BrowserHardKeySetting != null) value.BrowserHardKeySetting = BrowserHardKeySetting.Clone();
            if (BrowserInfo != null) value.BrowserInfo = BrowserInfo.Clone();
            if (BrowserLauncher != null) value.BrowserLauncher = BrowserLauncher.Clone();
            if (GeneralBrowser != null) value.GeneralBrowser = GeneralBrowser.Clone();
            if (JobLog != null) value.JobLog = JobLog.Clone();
            if (PullPrint != null) value.PullPrint = PullPrint.Clone();
            if (SingleSignOnSetting != null) value.SingleSignOnSetting = SingleSignOnSetting.Clone();
            return value;
        }
    }
}
