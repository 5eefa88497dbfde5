/*
 * Extends the base authentication application settings with browser-application items and converts
 * them both ways against the DetailSetting data model. The parameterless ToDetailSetting starts
 * from the base result and clears the group network device authentication and the authentication
 * top screen sections. It then attaches the hard-key, browser, cost center and extended JavaScript
 * items. The overload that takes a DetailSetting runs the base parse, then reads the same items
 * back. The browser and hard-key objects are created in the constructor, and both directions fill
 * or read them in place.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// Every browser-specific property below is marked XmlIgnore, so XmlSerializer writes none of
    /// them under this root. They travel only through the DetailSetting conversion.
    /// </summary>
    [XmlRoot("AuthApplicationSettingInfo")]
    public class AuthenticationBrowserApplicationInfo : AuthenticationApplicationInfo
    {
        #region Private Field
        /// <summary>
        /// Browser settings turned into BrowserInfo by ToAuthBrowserInfo() and filled from
        /// BrowserInfo by its overload. The field is created in the constructor and can be replaced
        /// through the Browser property.
        /// </summary>
        private AuthenticationBrowserSettingInfo m_Browser;
        #endregion

        #region コンストラクタ
        public AuthenticationBrowserApplicationInfo()
        {
            // Both nested objects are created here because the parse overload fills them in place
            // rather than creating new ones.
            m_BrowserHardKey = new BrowserHardKeySetting();
            m_Browser = new AuthenticationBrowserSettingInfo();
            this.FunctionVersion.ApplicationType = ApplicationType.AuthenticationBrowser;
            m_EnableCostCenterUsage = false;
            m_UseExtendedJavaScript = false;
        }
        #endregion

        #region Private Field

        private BrowserHardKeySetting m_BrowserHardKey;
        private Boolean m_EnableCostCenterUsage;
        private Boolean m_UseExtendedJavaScript;

        #endregion

        #region 独自メソッド

        /// <summary> 
        /// ブラウザアプリケーション認証の項目を含んだDetailSettingデータに変換する
        /// </summary>
        /// <returns></returns> 
        public virtual DetailSetting ToDetailSetting()
        {
            // The base class builds the common authentication settings. This method only trims
            // sections from that result and adds the browser-specific ones.
            DetailSetting configDetailSetting = base.ToDetailSetting();

            // EAM対応、ネットワークデバイス認証（グループ）無効化
            if (configDetailSetting.Authentication != null && configDetailSetting.Authentication.AuthenticationFunction != null
                && configDetailSetting.Authentication.AuthenticationFunction.NetworkDeviceAuthentication != null)
            {
                // The group network device authentication section is removed so that the browser
                // application output never carries it, whatever the base set.
                configDetailSetting.Authentication.AuthenticationFunction.NetworkDeviceAuthentication = null;
            }
            // 認証専用サーバー対応、認証トップ画面の設定無効化
            if (configDetailSetting.Authentication != null && configDetailSetting.Authentication.CacheFunction != null
               && configDetailSetting.Authentication.CacheFunction.CacheMessageSetting != null
               && configDetailSetting.Authentication.CacheFunction.CacheMessageSetting.AuthenticationTopScreenSetting != null)
            {
                // The authentication top screen section is cleared the same way. The rest of the
                // cache message settings built by the base are kept.
                configDetailSetting.Authentication.CacheFunction.CacheMessageSetting.AuthenticationTopScreenSetting = null;
            }
            // A null hard key leaves BrowserHardKeySetting exactly as the base produced it.
            if (m_BrowserHardKey != null)
            {
                // ブラウザハードキー設定セット
                configDetailSetting.BrowserHardKeySetting = m_BrowserHardKey.ToBrowserHardKeySetting();
            }

            // コストセンター機能利用可否設定
            configDetailSetting.Authentication.AuthenticationFunction.CostCenterSetting = new CostCenterSetting();
            // A fresh CostCenterSetting replaces whatever the base put there, so only the usage
            // flag, converted through OAPConvert.OFFON, is carried.
            configDetailSetting.Authentication.AuthenticationFunction.CostCenterSetting.CostCenterUsageSetting
                 = OAPConvert.OFFON(this.EnableCostCenterUsage);
            // ブラウザ設定
            configDetailSetting.BrowserInfo = this.m_Browser.ToAuthBrowserInfo();
            // 拡張JavaScript設定
            configDetailSetting.Authentication.ExtendedJavaScriptUsageSetting = new ExtendedJavaScriptUsageSetting();
            // The extended JavaScript section is likewise rebuilt from scratch, holding only the
            // converted UseExtendedJavaScript flag.
            configDetailSetting.Authentication.ExtendedJavaScriptUsageSetting.UseSetting = OAPConvert.OFFON(this.UseExtendedJavaScript);
            return configDetailSetting;
        }

        /// <summary> 
        /// DetailSettingデータよりブラウザアプリケーション認証の項目をセットする
        /// </summary>
        /// <param name="source">サモトクライアントのアプリケーション認証設定データ</param>
        public virtual void ToDetailSetting(DetailSetting source)
        {
            if (source == null)
            {
                new SDKLibraryArgumentNullException("source");
                return;
            }
            // 親クラスの実装を呼び出す
            base.ToDetailSetting(source);
            // ブラウザ設定をセットする
            if (source.BrowserInfo != null)
            {
                // Each nested object is updated only when its section is present. Absent sections
                // keep earlier values or the constructor defaults.
                m_Browser.ToAuthBrowserInfo(source.BrowserInfo);
            }

            if (source.BrowserHardKeySetting != null)
            {
                m_BrowserHardKey.ToBrowserHardKeySetting(source.BrowserHardKeySetting);
            }

            // コストセンター機能利用可否設定
            if (source.Authentication != null && source.Authentication.AuthenticationFunction != null
                && source.Authentication.AuthenticationFunction.CostCenterSetting != null)
            {
                // The cost center flag is read back only when the whole Authentication →
                // AuthenticationFunction → CostCenterSetting chain exists. Otherwise
                // EnableCostCenterUsage keeps its current value, which is false after
                // construction.
                this.EnableCostCenterUsage = OAPConvert.OFFON(source.Authentication.AuthenticationFunction.CostCenterSetting.CostCenterUsageSetting);
            }
            // 拡張JavaScript設定
            if (source.Authentication != null && source.Authentication.ExtendedJavaScriptUsageSetting != null &&
                source.Authentication.ExtendedJavaScriptUsageSetting.UseSetting != null)
            {
                // The UseSetting text itself must also be non-null before it is converted back to
                // a Boolean.
                this.UseExtendedJavaScript = OAPConvert.OFFON(source.Authentication.ExtendedJavaScriptUsageSetting.UseSetting);
            }
        }
        #endregion

        #region メンバプロパティ
        /// <summary>
        /// ブラウザハードキー設定情報を取得／設定する
        /// </summary>
        [XmlIgnore]
        public BrowserHardKeySetting BrowserHardKey
        {
            get { return m_BrowserHardKey; }
            // Setting null makes the parameterless ToDetailSetting skip the hard key section.
            set { m_BrowserHardKey = value; }
        }

        /// <summary>
        /// ブラウザアプリケーション設定情報を取得／設定する
        /// </summary>
        [XmlIgnore]
        public AuthenticationBrowserSettingInfo Browser
        {
            get { return m_Browser; }
            // Both conversion methods call into this object without a null check, so it must not
            // be set to null.
            set { m_Browser = value; }
        }

        /// <summary>
        /// コストセンター機能利用可否を取得／設定する
        /// </summary>
        [XmlIgnore]
        public Boolean EnableCostCenterUsage
        {
            get { return m_EnableCostCenterUsage; }
            set { m_EnableCostCenterUsage = value; }
        }

	/// <summary>
        /// 拡張JavaScript機能利用有無設定を取得／設定する
        /// </summary>
        [XmlIgnore]
        public Boolean UseExtendedJavaScript
        {
            get { return m_UseExtendedJavaScript; }
            set { m_UseExtendedJavaScript = value; }
        }

        #endregion
    }
}
