/*
 * Requests the administrator-privilege login setting from a device by reusing the generic
 * device-setting get request with DeviceSettingType.AdminPrivilegeLoginSetting.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// 管理者権限ログイン設定取得要求を定義するクラスです。
    /// </summary>
    public class GetAdminPrivilegeLoginSettingRequest : GetDeviceSettingRequest
    {
        /// <summary>
        /// 管理者権限ログイン設定取得要求クラスの新しいインスタンスを初期化します。
        /// </summary>
        public GetAdminPrivilegeLoginSettingRequest()
        {
            this.DeviceSettingType = DeviceSettingType.AdminPrivilegeLoginSetting;
        }
        /// <summary>
        /// 指定したアドレスへ管理者権限ログイン設定取得要求を送信し、
        /// 成功した場合は機器から返却された管理者権限ログイン設定を返します。
        /// 失敗した場合はNullを返し、詳しいエラー情報はNackErrorにセットされます。
        /// 指定したアドレスが機器ではない場合等は例外が発生します。
        /// </summary>
        /// <param name="address">管理者権限ログイン設定取得要求先のIPアドレスorホスト名</param>
        /// <param name="adminPassword">管理者パスワード</param>
        /// <returns>成功時:機器が返却した管理者権限ログイン設定、失敗時(エラー):Null</returns>
        public new AdminPrivilegeLoginSettingInfo Send(string address, string adminPassword)
        {
            // Hides the base Send and casts its result; a null from the base on a NACK stays null,
            // while a result of any other type would throw InvalidCastException.
            return (AdminPrivilegeLoginSettingInfo)base.Send(address, adminPassword);
        }
    }
}
