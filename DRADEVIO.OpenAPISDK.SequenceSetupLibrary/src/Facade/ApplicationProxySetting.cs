/*
 * Holds an application's proxy choice, an on/off flag and a bypass-address string, and converts it
 * both ways to the interface-layer ApplicationProxySetting. The parameterless
 * ToApplicationProxySetting builds a new interface object from the fields, while the overload
 * taking a source copies values back into this instance, so a round trip passes through these two
 * methods with the properties in between.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    ///アプリケーションのプロキシー設定を扱うクラスです。
    /// </summary>
    public class ApplicationProxySetting
    {
        private string m_BypassAddresses;
        private bool m_UseProxy;

        /// <summary>
        /// 現在のインスタンスを初期化します。
        /// </summary>
        public ApplicationProxySetting()
        {
            // Defaults are proxy off and an empty bypass list, so a fresh instance exported
            // unchanged reports the proxy as disabled.
            this.m_UseProxy = false; 
            this.m_BypassAddresses = string.Empty;
        }
        /// <summary>
        /// プロキシー設定情報をApplicationProxySettingに変換します。
        /// </summary>
        /// <returns></returns>
        public IF.Common.DetailSettingNS.ApplicationProxySetting ToApplicationProxySetting()
        {
            IF.Common.DetailSettingNS.ApplicationProxySetting applicationProxySetting = new IF.Common.DetailSettingNS.ApplicationProxySetting();
            // OAPConvert.OFFON turns the bool into the interface's on/off value; the import
            // overload uses the reverse conversion.
            applicationProxySetting.Enable = OAPConvert.OFFON(this.m_UseProxy);
            applicationProxySetting.Bypass = this.m_BypassAddresses;
            return applicationProxySetting;
        }

        /// <summary>
        /// プロキシー設定情報をApplicationProxySettingから変換します。
        /// </summary>
        /// <param name="source"></param>
        /// <returns></returns>
        public void ToApplicationProxySetting(IF.Common.DetailSettingNS.ApplicationProxySetting source)
        {
            if (source == null)
            {
                new SDKLibraryArgumentNullException("source");
            }
            // Bypass is copied without a null check, so a null Bypass in the source replaces the
            // current value with null, while a missing Enable keeps the previous flag.
            m_BypassAddresses = source.Bypass;
            if (source.Enable != null)
            {
                this.m_UseProxy = OAPConvert.OFFON(source.Enable);
            }
        }

        /// <summary>
        /// ProxyのByPassアドレスを取得または設定します。
        /// </summary>
        public string BypassAddresses
        {
            get { return m_BypassAddresses; }
            set { m_BypassAddresses = value; }
        }

        /// <summary>
        /// Proxyの使用、未使用を取得または設定します。
        /// </summary>
        public bool UseProxy
        {
            get { return m_UseProxy; }
            set { m_UseProxy = value; }
        }


    }
}
