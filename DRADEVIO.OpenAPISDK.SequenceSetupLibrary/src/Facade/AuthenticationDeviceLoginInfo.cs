/*
 * Describes login through an authentication device: two on/off flags, one for whether login comes
 * from the device and one for whether device operations count toward auto-logout, plus a nested
 * AuthenticationDeviceInformation. Conversion to the interface-layer AuthenticationDeviceLoginInfo
 * and back works field by field. The nested device object is converted in the same direction by
 * its own ToAuthenticationDeviceInformation overloads. That nested object is shared state exposed
 * through AuthenticationDeviceInfo, so a caller holding it sees values imported later.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// 認証デバイスからのログインを扱うクラスです。
    /// </summary>
    public class AuthenticationDeviceLoginInfo
    {
        private bool m_LoginFromAuthDevice;
        private bool m_AutoLogoutLoginControl;
        /// <summary>
        /// Holds the nested device details. The constructor creates it, and the import path
        /// recreates it when it is missing and the source carries a device, but the public property
        /// can still set it to null.
        /// </summary>
        private AuthenticationDeviceInformation m_AuthenticationDeviceInfo;

        /// <summary>
        ///現在のインスタンスを初期化します。
        /// </summary>
        public AuthenticationDeviceLoginInfo()
        {
            // Both flags default to off.
            this.m_LoginFromAuthDevice = false;
            this.m_AutoLogoutLoginControl = false;
            // Created up front so that reading a source can fill it in place.
            this.m_AuthenticationDeviceInfo = new AuthenticationDeviceInformation();
        }

        /// <summary>
        ///認証デバイスからのログイン情報をAuthenticationDeviceLoginInfoに変換します。
        /// </summary>
        /// <returns></returns>
        public IF.Common.AuthenticationDeviceLoginInfoNS.AuthenticationDeviceLoginInfo ToAuthenticationDeviceLoginInfo()
        {
            IF.Common.AuthenticationDeviceLoginInfoNS.AuthenticationDeviceLoginInfo authenticationDeviceLoginInfo = new IF.Common.AuthenticationDeviceLoginInfoNS.AuthenticationDeviceLoginInfo();
            authenticationDeviceLoginInfo.AutoLogoutLoginControl = OAPConvert.OFFON(this.m_AutoLogoutLoginControl);
            authenticationDeviceLoginInfo.LoginFromAuthDevice = OAPConvert.OFFON(this.m_LoginFromAuthDevice);
            // If the property has set the nested object to null, the export leaves
            // AuthenticationDevice unset on the interface object instead of failing.
            if (this.m_AuthenticationDeviceInfo != null)
            {
                authenticationDeviceLoginInfo.AuthenticationDevice = this.m_AuthenticationDeviceInfo.ToAuthenticationDeviceInformation();
            }
            return authenticationDeviceLoginInfo;
        }

        /// <summary>
        ///認証デバイスからのログイン情報をAuthenticationDeviceLoginInfoから変換します。
        /// </summary>
        /// <param name="source"></param>
        /// <returns></returns>
        public void ToAuthenticationDeviceLoginInfo(IF.Common.AuthenticationDeviceLoginInfoNS.AuthenticationDeviceLoginInfo source)
        {
            if (source == null)
            {
                new SDKLibraryArgumentNullException("source");
            }
            // Flags absent from the source keep their current value, so importing them into a
            // fresh instance leaves them off.
            if (source.AutoLogoutLoginControl != null)
            {
                this.m_AutoLogoutLoginControl = OAPConvert.OFFON(source.AutoLogoutLoginControl);
            }
            if (source.LoginFromAuthDevice != null)
            {
                this.m_LoginFromAuthDevice = OAPConvert.OFFON(source.LoginFromAuthDevice);
            }
            // The source device details are merged into the existing object, which keeps the same
            // instance and reference; a new object is created first if it has been set to null.
            if (source.AuthenticationDevice != null)
            {
                if (this.m_AuthenticationDeviceInfo == null)
                {
                    this.m_AuthenticationDeviceInfo = new AuthenticationDeviceInformation();
                }
                this.m_AuthenticationDeviceInfo.ToAuthenticationDeviceInformation(source.AuthenticationDevice);
            }
        }

        /// <summary>
        /// ログインの種類を取得または設定します。
        /// </summary>
        public bool LoginFromAuthDevice
        {
            get { return m_LoginFromAuthDevice; }
            set { m_LoginFromAuthDevice = value; }
        }
        /// <summary>
        ///認証デバイスで操作を行なったタイミングをオートログアウトの起動条件に含めるかどうかを取得または設定します。
        /// </summary>
        public bool AutoLogoutLoginControl
        {
            get { return m_AutoLogoutLoginControl; }
            set { m_AutoLogoutLoginControl = value; }
        }
        /// <summary>
        /// 認証デバイス情報を取得または設定します。
        /// </summary>
        public AuthenticationDeviceInformation AuthenticationDeviceInfo
        {
            get { return m_AuthenticationDeviceInfo; }
            set { m_AuthenticationDeviceInfo = value; }
        }

    }
}
