/*
 * Gathers a device's authentication configuration: user and keyed authentication modes, the
 * authentication servers, the attached readers, public-user and box-admin permissions, a renewal
 * count and credit limit handling. The constructor switches both authentication modes Off, clears
 * all four permission flags, creates the two collections empty and sets credit handling to
 * AllJobs. Scalar settings are read/write. The server and reader collections are exposed only
 * through getters, so callers fill them in place with Add rather than replacing them.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    public class AuthenticationInfo
    {
        #region プライベートフィールド
        /// <summary> ユーザー認証を利用するかどうか </summary>
        private UserAuthenticationType m_UserAuthentication;
        /// <summary> キード認証の設定 </summary>
        private TrackAuthenticationType m_TrackAuthentication;
        /// <summary> サーバー情報 </summary>
        private AuthenticationServerInfoCollection m_AuthenticationServers;
        /// <summary> 更新回数 </summary>
        private long m_RenewalCount;
        /// <summary> パブリックユーザーの利用を許可 </summary>
        private bool m_AllowPublicUser;
        /// <summary> ボックス・アドレス帳の管理者による変更を許可 </summary>
        private bool m_AllowBoxAdmin;
        /// <summary> ログアウト後要ログインパブリックユーザー </summary>
        private bool m_LoginPublicUserAfterLogout;
        /// <summary> パブリックユーザー設定の変更を許可 </summary>
        private bool m_AllowChangePublicUserSetting;
        /// <summary> 認証リーダー情報 </summary>
        private AuthenticationDeviceInfoCollection m_AuthenticationDevices;
        /// <summary> クレジット管理の対応 </summary>
        private CreditLimitSupportType m_CreditLimitSupport;
        #endregion

        #region コンストラクタ
        /// <summary>
        /// AuthenticationInfoのインスタンスを初期化します。
        /// </summary>
        public AuthenticationInfo()
        {
            m_UserAuthentication = UserAuthenticationType.Off;
            m_TrackAuthentication = TrackAuthenticationType.Off;
            // Created here and never reassigned, so AuthenticationServers returns the same object
            // for the instance's whole life, and an empty collection, not null, means no servers.
            m_AuthenticationServers = new AuthenticationServerInfoCollection();
            m_AllowPublicUser = false;
            m_AllowBoxAdmin = false;
            m_LoginPublicUserAfterLogout = false;
            m_AllowChangePublicUserSetting = false;
            // Same pattern as the server list: an empty collection means no readers have been
            // recorded.
            m_AuthenticationDevices = new AuthenticationDeviceInfoCollection();
            // Unlike the other defaults this is not an off value; credit handling starts at
            // AllJobs.
            m_CreditLimitSupport = CreditLimitSupportType.AllJobs;
        }
        #endregion

        #region 外部プロパティ
        /// <summary>
        /// ユーザー認証を利用するかどうかを取得または設定します。
        /// </summary>
        public UserAuthenticationType UserAuthentication
        {
            // Any UserAuthenticationType value is stored without being checked against
            // TrackAuthentication or the permission flags.
            get { return m_UserAuthentication; }
            set { m_UserAuthentication = value; }
        }

        /// <summary>
        /// キード認証の設定を取得または設定します。
        /// </summary>
        public TrackAuthenticationType TrackAuthentication
        {
            get { return m_TrackAuthentication; }
            set { m_TrackAuthentication = value; }
        }

        /// <summary>
        /// サーバー情報を取得します。
        /// </summary>
        public AuthenticationServerInfoCollection AuthenticationServers
        {
            // Get-only: callers change the returned collection directly, and every later reader of
            // this property sees those changes.
            get { return m_AuthenticationServers; }
        }

        /// <summary>
        /// 更新回数を取得または設定します。
        /// </summary>
        public long RenewalCount
        {
            // Not set in the constructor, so it reads 0 until assigned; any long is accepted,
            // negative values included.
            get { return m_RenewalCount; }
            set { m_RenewalCount = value; }
        }

        /// <summary>
        /// パブリックユーザーの利用を許可するかどうかを取得または設定します。
        /// </summary>
        public bool AllowPublicUser
        {
            get { return m_AllowPublicUser; }
            set { m_AllowPublicUser = value; }
        }

        /// <summary>
        /// ボックス・アドレス帳の管理者による変更を許可するかどうかを取得または設定します。
        /// </summary>
        public bool AllowBoxAdmin
        {
            get { return m_AllowBoxAdmin; }
            set { m_AllowBoxAdmin = value; }
        }

        /// <summary>
        /// ログアウト後要ログインパブリックユーザーを変更を取得または設定します。
        /// </summary>
        public bool LoginPublicUserAfterLogout
        {
            get { return m_LoginPublicUserAfterLogout; }
            set { m_LoginPublicUserAfterLogout = value; }
        }

        /// <summary>
        /// パブリックユーザー設定の変更を許可するかどうかを取得または設定します。
        /// </summary>
        public bool AllowChangePublicUserSetting
        {
            get { return m_AllowChangePublicUserSetting; }
            set { m_AllowChangePublicUserSetting = value; }
        }

        /// <summary>
        /// 認証リーダー情報を取得します。
        /// </summary>
        public AuthenticationDeviceInfoCollection AuthenticationDevices
        {
            // Get-only like AuthenticationServers; add AuthenticationDeviceInfo entries to the
            // returned collection.
            get { return m_AuthenticationDevices; }
        }

        /// <summary>
        /// クレジット管理の対応の設定を取得または設定します。
        /// </summary>
        public CreditLimitSupportType CreditLimitSupport
        {
            get { return m_CreditLimitSupport; }
            set { m_CreditLimitSupport = value; }
        }
        #endregion
    }
}
