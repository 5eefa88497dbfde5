/*
 * Bundles the detail settings for scan, application proxy, authentication, browser hard keys,
 * browser info and launcher, general browser, job log, pull print and single sign-on into one
 * XML-serializable object. Every property is a nested object, and any of them may be null. Clone
 * takes a memberwise copy and then replaces each non-null property with what that type's Clone
 * returns. For example, Authentication is copied through Authentication.Clone, which in turn
 * copies its own nested settings.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.BrowserHardKeySettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS
{
    /// <summary>
    /// Detail Setting (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class DetailSetting
    {
        public Scan Scan { get; set; }

        public ApplicationProxySetting ApplicationProxySetting { get; set; }

        public Authentication Authentication { get; set; }

        public BrowserHardKeySetting BrowserHardKeySetting { get; set; }

        public BrowserInfo BrowserInfo { get; set; }

        public BrowserLauncher BrowserLauncher { get; set; }

        public GeneralBrowser GeneralBrowser { get; set; }

        public JobLog JobLog { get; set; }

        public PullPrint PullPrint { get; set; }

        public SingleSignOnSetting SingleSignOnSetting { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public DetailSetting Clone()
        {
            // New properties need their own line below; any property left out would stay shared
            // between the copy and the source.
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
