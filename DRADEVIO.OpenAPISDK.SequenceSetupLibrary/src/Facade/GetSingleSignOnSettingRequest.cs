/*
 * Requests the single sign-on setting from a device. The constructor sets the setting type to
 * SingleSignOn, and the hiding Send calls the base Send and casts the reply to the
 * SingleSignOnSettingInfos collection type.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// シングルサインオン設定の取得要求を行うためのクラスです。
    /// </summary>
    public class GetSingleSignOnSettingRequest : GetDeviceSettingRequest
    {
        /// <summary>
        /// GetSingleSignOnSettingRequestのコンストラクタです。
        /// </summary>
        public GetSingleSignOnSettingRequest()
            : base()
        {
            this.DeviceSettingType = DeviceSettingType.SingleSignOn;
        }

        /// <summary>
        /// シングルサインオン設定の取得要求を送信し、応答内容を
        /// SingleSignOnSettingInfos型で取得します。
        /// </summary>
        /// <param name="address">IPアドレスまたは接続文字列</param>
        /// <param name="adminPassword">認証パスワード</param>
        /// <returns>GetSingleSignOnSettingオブジェクト</returns>
        public new SingleSignOnSettingInfos Send(string address, string adminPassword)
        {
            // The cast passes a null reply through and throws InvalidCastException when the reply
            // is some other type.
            return (SingleSignOnSettingInfos)base.Send(address, adminPassword);
        }
    }
}
