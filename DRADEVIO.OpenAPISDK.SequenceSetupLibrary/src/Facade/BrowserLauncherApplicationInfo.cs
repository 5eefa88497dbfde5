/*
 * Application settings for a browser launcher: start URL, toolbar and status-bar visibility,
 * timeout, hard-key behaviour and three browser feature flags, on top of the shared
 * ApplicationSettingInfo base. The constructor marks the inherited FunctionVersion as
 * BrowserLauncher. ChangeApplicationRequest.ToDetailSetting switches on that value to pick this
 * class's ToDetailSetting. Export builds a DetailSetting whose BrowserLauncher section holds most
 * values and whose BrowserHardKeySetting comes from the nested BrowserHardKeySetting. The import
 * overload reads the same places back, and ToLicenseInfo fills the inherited LicenseInfo from an
 * interface-layer license.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LicenseInfoNS;
using LicenseInfo = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LicenseInfoNS.LicenseInfo;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    ///ブラウザランチャーアプリケーション設定情報を扱うクラスです。
    /// </summary>
    public class BrowserLauncherApplicationInfo : ApplicationSettingInfo
    {
        private Uri m_URL;
        private bool m_DisplayToolBar;
        private int m_TimeOut;
        private bool m_DisplayStatusBar;
        private BrowserHardKeySetting m_BrowserHardKey;
        private bool m_FollowBrowserFunctionLimitation;
        private bool m_CacheFunctionUsage;
        private bool m_UseExtendedJavaScript;

        /// <summary>
        /// 現在のインスタンスを初期化します。
        /// </summary>
        public BrowserLauncherApplicationInfo()
        {
            // Setting the type here ties the object to the BrowserLauncher case of
            // ChangeApplicationRequest.ToDetailSetting; with any other type value, that switch
            // would cast this object to a different class.
            base.FunctionVersion.ApplicationType = ApplicationType.BrowserLauncher;

            this.m_DisplayToolBar = false;
            this.m_DisplayStatusBar = false;
            this.m_BrowserHardKey = new BrowserHardKeySetting();
            // The default timeout is 120. It is kept as a plain integer and exported with
            // ToString, and this class does no unit conversion.
            this.m_TimeOut = 120;
            this.m_FollowBrowserFunctionLimitation = false;
            this.m_CacheFunctionUsage = false;
            this.m_UseExtendedJavaScript = false;
        }

        /// <summary>
        /// NotImplemented.
        /// </summary>
        /// <param name="stream"></param>
        protected override void Deserialize(System.IO.Stream stream)
        {
        }

        /// <summary>
        /// ブラウザランチャーの情報をDetailSettingに変換します。
        /// </summary>
        /// <returns></returns>
        public IF.Common.DetailSettingNS.DetailSetting ToDetailSetting()
        {
            IF.Common.DetailSettingNS.DetailSetting detailSetting = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.DetailSetting();
            detailSetting.BrowserLauncher = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.BrowserLauncher();
            // A null URL leaves the interface URL unset. Otherwise OriginalString is used, so the
            // text is exactly what was given to the Uri constructor, not Uri's normalised form.
            if (this.m_URL != null)
            {
                detailSetting.BrowserLauncher.URL = this.m_URL.OriginalString;
            }
            // The status bar, toolbar and extended-JavaScript settings always get fresh
            // sub-objects, so they appear in every export even when their flag is off.
            detailSetting.BrowserLauncher.StatusBarSetting = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.StatusBarSetting();
            detailSetting.BrowserLauncher.StatusBarSetting.Type = OAPConvert.OFFON(this.m_DisplayStatusBar);
            detailSetting.BrowserLauncher.ToolBarSetting = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ToolBarSetting();
            detailSetting.BrowserLauncher.ToolBarSetting.Type = OAPConvert.OFFON(this.m_DisplayToolBar);
            detailSetting.BrowserLauncher.TimeOut = this.m_TimeOut.ToString();
            if (this.m_BrowserHardKey != null)
            {
                // Hard-key settings go on DetailSetting itself, beside BrowserLauncher rather than
                // inside it; a null BrowserHardKey leaves that member unset.
                detailSetting.BrowserHardKeySetting = this.m_BrowserHardKey.ToBrowserHardKeySetting();
            }
            detailSetting.BrowserLauncher.BrowserFunctionLimitationSetting = OAPConvert.OFFON(this.m_FollowBrowserFunctionLimitation);
            detailSetting.BrowserLauncher.CacheFunctionUsageSetting = OAPConvert.OFFON(this.m_CacheFunctionUsage);
            detailSetting.BrowserLauncher.ExtendedJavaScriptUsageSetting = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.BrowserLauncherExtendedJavaScriptUsageSetting();
            detailSetting.BrowserLauncher.ExtendedJavaScriptUsageSetting.UseSetting =OAPConvert.OFFON(this.m_UseExtendedJavaScript);
            return detailSetting;
        }

        /// <summary>
        /// ライセンス情報をLicenseInfoから変換します。
        /// </summary>
        /// <param name="source"></param>
        /// <returns></returns>
        public void ToLicenseInfo(LicenseInfo source)
        {
            if (source == null)
            {
                // A null source disables the license and leaves the codes and expiration as they
                // were. A non-null source enables it even if every field in it is null.
                this.LicenseInfo.Enabled = false; 
            }
            else
            {
                this.LicenseInfo.Enabled = true;
                if (source.ApplicationCode != null)
                {
                    this.LicenseInfo.ApplicationCode = source.ApplicationCode;
                }
                if (source.IndexCode != null)
                {
                    this.LicenseInfo.IndexCode = source.IndexCode;
                }
                if (source.RegionCode != null)
                {
                    this.LicenseInfo.RegionCode = source.RegionCode;
                }
                if (source.VendorCode != null)
                {
                    this.LicenseInfo.VendorCode = source.VendorCode;
                }
                DateTime tmpDateTime;
                // The expiry must match exactly: eight date digits, a literal T, six time digits
                // and a literal Z, under the invariant culture. With DateTimeStyles.None the Z is
                // only matched as text, so the parsed value is not converted and its Kind is
                // Unspecified. A missing or malformed date keeps the previous ExpirationDate.
                if (source.ExpireDate != null && DateTime.TryParseExact(source.ExpireDate, "yyyyMMdd'T'HHmmss'Z'", System.Globalization.DateTimeFormatInfo.InvariantInfo, System.Globalization.DateTimeStyles.None, out tmpDateTime))
                {
                    this.LicenseInfo.ExpirationDate = tmpDateTime;
                }
            }
        }

        /// <summary>
        /// DetailSettingをブラウザランチャーの設定情報に変換します。
        /// </summary>
        /// <param name="source">DetailSettingを指定してください。</param>
        public void ToDetailSetting(IF.Common.DetailSettingNS.DetailSetting source)
        {
            if (source == null)
            {
                new CommonLibrary.SDKLibraryArgumentNullException("source");
                return;
            }
            // Each nested value is taken only when its whole path is non-null, so a source without
            // a BrowserLauncher section changes nothing except the hard keys.
            if (source.BrowserLauncher != null && source.BrowserLauncher.StatusBarSetting != null && source.BrowserLauncher.StatusBarSetting.Type != null)
            {
                this.m_DisplayStatusBar = OAPConvert.OFFON(source.BrowserLauncher.StatusBarSetting.Type);
            }
            if (source.BrowserLauncher != null && source.BrowserLauncher.ToolBarSetting != null && source.BrowserLauncher.ToolBarSetting.Type != null)
            {
                this.m_DisplayToolBar = OAPConvert.OFFON(source.BrowserLauncher.ToolBarSetting.Type);
            }
            if (source.BrowserLauncher != null && source.BrowserLauncher.URL != null)
            {
                // The Uri constructor throws UriFormatException for text it cannot parse as an
                // absolute URI.
                this.m_URL = new Uri(source.BrowserLauncher.URL);
            }
            if (source.BrowserHardKeySetting != null)
            {
                // This fills the existing hard-key object in place, creating one first when none
                // is set, so other code that holds a reference to it sees the new values.
                if (this.m_BrowserHardKey == null)
                {
                    this.m_BrowserHardKey = new BrowserHardKeySetting();
                }
                this.m_BrowserHardKey.ToBrowserHardKeySetting(source.BrowserHardKeySetting);
            }
            if (source.BrowserLauncher != null && source.BrowserLauncher.TimeOut != null)
            {
                // int.Parse throws FormatException or OverflowException when TimeOut is not a
                // valid Int32 string; fields already set earlier in this call keep their new
                // values.
                this.m_TimeOut = int.Parse(source.BrowserLauncher.TimeOut);
            }
            if (source.BrowserLauncher != null && source.BrowserLauncher.BrowserFunctionLimitationSetting != null)
            {
                this.m_FollowBrowserFunctionLimitation = OAPConvert.OFFON(source.BrowserLauncher.BrowserFunctionLimitationSetting);
            }
            if (source.BrowserLauncher != null && source.BrowserLauncher.CacheFunctionUsageSetting != null)
            {
                this.m_CacheFunctionUsage = OAPConvert.OFFON(source.BrowserLauncher.CacheFunctionUsageSetting);
            }
            if (source.BrowserLauncher != null && source.BrowserLauncher.ExtendedJavaScriptUsageSetting != null)
            {
                // UseSetting is checked on its own, so an ExtendedJavaScriptUsageSetting without
                // UseSetting keeps the current flag.
                if (source.BrowserLauncher.ExtendedJavaScriptUsageSetting.UseSetting != null)
                {
                    this.m_UseExtendedJavaScript = OAPConvert.OFFON(source.BrowserLauncher.ExtendedJavaScriptUsageSetting.UseSetting);
                }
            }
        }
        /// <summary>
        /// URLを取得または設定します。
        /// </summary>
        public Uri URL
        {
            get { return this.m_URL; }
            set { this.m_URL = value; }
        }

        /// <summary>
        /// ツールバーの表示するかどうかを取得または設定します。
        /// </summary>
        public bool DisplayToolBar
        {
            get { return this.m_DisplayToolBar; }
            set { this.m_DisplayToolBar = value; }
        }

        /// <summary>
        /// ステータスバーの表示するかどうかを取得または設定します。
        /// </summary>
        public bool DisplayStatusBar
        {
            get { return this.m_DisplayStatusBar; }
            set { this.m_DisplayStatusBar = value; }
        }

        ///<summary>
        /// ブラウザのホットキー動作設定を取得または設定します。
        /// </summary>
        public BrowserHardKeySetting BrowserHardKey
        {
            get { return this.m_BrowserHardKey; }
            set { this.m_BrowserHardKey = value; }
        }

        /// <summary>
        /// タイムアウトを取得または設定します。
        /// </summary>
        public int TimeOut
        {
            get { return this.m_TimeOut; }
            set { this.m_TimeOut = value; }
        }
        /// <summary>
        /// ブラウザの機能制限に従うかどうかを取得または設定します。
        /// </summary>
        public bool FollowBrowserFunctionLimitation
        {
            get { return this.m_FollowBrowserFunctionLimitation; }
            set { this.m_FollowBrowserFunctionLimitation = value; }
        }
        /// <summary>
        /// キャッシュ機能を使用するかどうかを取得または設定します。
        /// </summary>
        public bool CacheFunctionUsage
        {
            get { return this.m_CacheFunctionUsage; }
            set { this.m_CacheFunctionUsage = value; }
        }
        /// <summary>
        /// 拡張ジャバスクリプトを使用するかどうかを取得または設定します。
        /// </summary>
        public bool UseExtendedJavaScript
        {
            get { return this.m_UseExtendedJavaScript; }
            set { this.m_UseExtendedJavaScript = value; }
        }
    }
}
