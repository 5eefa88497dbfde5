/*
 * Holds the on/off flag for administrator-privilege login as a device setting and converts it to
 * and from the AdminPrivilegeLoginSetting message object. The parameterless
 * ToAdminPrivilegeLoginSetting builds a message whose Enable value comes from OAPConvert.OFFON.
 * The overload that takes a message reads Enable back through the same converter, so a request can
 * carry the flag out and parse it back in.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AdminPrivilegeLoginSettingNS;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// 管理者権限ログイン設定情報です。
    /// </summary>
    public class AdminPrivilegeLoginSettingInfo : DeviceSettingInfo
    {
        /// <summary>
        /// Defaults to false (disabled) when the parameterless constructor is used; both conversion
        /// directions read or write only this field.
        /// </summary>
        private bool m_EnableAdminPrivilegeLoginSetting;

        /// <summary>
        /// AdminPrivilegeLoginSettingクラスの新しいインスタンスを初期化します。
        /// </summary>
        public AdminPrivilegeLoginSettingInfo()
        {
            m_EnableAdminPrivilegeLoginSetting = false;
        }

        /// <summary>
        /// AdminPrivilegeLoginSettingクラスの新しいインスタンスを初期化します。
        /// </summary>
        /// <param name="enableAdminPrivilegeLoginSetting">
        /// 管理者権限ログインを有効にするかどうかを指定するブール値です。
        /// true: 管理者権限ログインを有効にする
        /// false:管理者権限ログインを無効にする
        /// </param>
        public AdminPrivilegeLoginSettingInfo(bool enableAdminPrivilegeLoginSetting)
        {
            m_EnableAdminPrivilegeLoginSetting = enableAdminPrivilegeLoginSetting;
        }

        #region 下位メッセージクラスへの変換メソッド

        /// <summary>
        /// 機器管理情報を AdminPrivilegeLoginSetting に変換します。
        /// </summary>
        /// <returns>AdminPrivilegeLoginSettingのインスタンス</returns>
        public AdminPrivilegeLoginSetting ToAdminPrivilegeLoginSetting()
        {
            return new AdminPrivilegeLoginSetting {Enable = OAPConvert.OFFON(m_EnableAdminPrivilegeLoginSetting)};
        }

        /// <summary>
        /// AdminPrivilegeLoginSettingを機器管理情報に変換します。
        /// </summary>
        /// <param name="source">AdminPrivilegeLoginSettingのインスタンス</param>
        public void ToAdminPrivilegeLoginSetting(AdminPrivilegeLoginSetting source)
        {
            if (source == null)
            {
                throw new DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryArgumentNullException("source");
            }
            // A message with no Enable value leaves the current flag untouched rather than
            // resetting it to false.
            if (source.Enable != null)
            {
                m_EnableAdminPrivilegeLoginSetting = OAPConvert.OFFON(source.Enable);
            }
        }
        #endregion

        #region プロパティーアクセサー

        /// <summary>
        /// 管理者権限ログインを有効にするかどうかを指定するブール値を設定／返却します。
        /// </summary>
        public bool EnableAdminPrivilegeLoginSetting
        {
            get { return m_EnableAdminPrivilegeLoginSetting; }
            set { m_EnableAdminPrivilegeLoginSetting = value; }
        }
        #endregion
    }
}
