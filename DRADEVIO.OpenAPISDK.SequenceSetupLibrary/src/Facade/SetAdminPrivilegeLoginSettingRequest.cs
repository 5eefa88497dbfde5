/*
 * Sends the administrator-privilege login flag to a device as a device-setting set request. Each
 * override lets the base build or read the common ReqSetDeviceSetting fields first, then adds or
 * reads the AdminPrivilegeLoginSetting part through the held AdminPrivilegeLoginSettingInfo.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetDeviceSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// 管理者権限ログイン情報登録要求を定義するクラスです。
    /// </summary>
    public class SetAdminPrivilegeLoginSettingRequest : SetDeviceSettingRequest
    {
        private AdminPrivilegeLoginSettingInfo m_AdminPrivilegeLoginSetting;
        /// <summary>
        /// 管理者権限ログイン情報登録要求クラスの新しいインスタンスを初期化します。
        /// </summary>
        public SetAdminPrivilegeLoginSettingRequest()
            : base(DeviceSettingType.AdminPrivilegeLoginSetting)
        {
            // A new info object starts disabled, so a request sent without setting the property
            // carries the flag as false.
            m_AdminPrivilegeLoginSetting = new AdminPrivilegeLoginSettingInfo();
        }

        #region 下位メッセージクラスへの変換メソッド

        public override ReqSetDeviceSetting ToReqSetDeviceSetting()
        {
            var obj = base.ToReqSetDeviceSetting();
            obj.AdminPrivilegeLoginSetting = m_AdminPrivilegeLoginSetting.ToAdminPrivilegeLoginSetting();
            return obj;
        }

        public override void ToReqSetDeviceSetting(ReqSetDeviceSetting source)
        {
            base.ToReqSetDeviceSetting(source);
            // A message without this section leaves the held info unchanged; when present, the
            // existing info object is updated in place rather than replaced.
            if (source.AdminPrivilegeLoginSetting != null)
            {
                m_AdminPrivilegeLoginSetting.ToAdminPrivilegeLoginSetting(source.AdminPrivilegeLoginSetting);
            }
        }
        #endregion

        #region プロパティアクセサ

        /// <summary>
        /// 管理者権限ログイン情報を設定／返却します。
        /// </summary>
        public AdminPrivilegeLoginSettingInfo AdminPrivilegeLoginSetting
        {
            get { return m_AdminPrivilegeLoginSetting; }
            set { m_AdminPrivilegeLoginSetting = value; }
        }

        #endregion
    }
}
