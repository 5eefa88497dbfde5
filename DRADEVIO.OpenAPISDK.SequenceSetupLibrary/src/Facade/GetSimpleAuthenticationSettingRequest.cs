/*
 * Requests the simple authentication setting from a device. The constructor fixes the setting type
 * to SimpleAuthenticationSetting, and the hiding Send forwards to the base Send and casts its
 * result to SimpleAuthenticationSettingInfo.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// 簡易認証設定の取得要求を行うためのクラスです。
    /// </summary>
    public class GetSimpleAuthenticationSettingRequest : GetDeviceSettingRequest
    {
        /// <summary>
        /// GetSimpleAuthenticationSettingRequestのコンストラクタです。
        /// </summary>
        public GetSimpleAuthenticationSettingRequest()
            : base()
        {
            this.DeviceSettingType = DeviceSettingType.SimpleAuthenticationSetting;
        }

        /// <summary>
        /// 簡易認証設定の取得要求を送信し、応答内容を
        /// SimpleAuthenticationSettingInfo型で取得します。
        /// </summary>
        /// <param name="address">IPアドレスまたは接続文字列</param>
        /// <param name="adminPassword">認証パスワード</param>
        /// <returns>GetSimpleAuthenticationSettingオブジェクト</returns>
        public new SimpleAuthenticationSettingInfo Send(string address, string adminPassword)
        {
            // A null result comes back as null, and a result of another type throws
            // InvalidCastException.
            return (SimpleAuthenticationSettingInfo)base.Send(address, adminPassword);
        }
    }
}
