/*
 * Requests the server-down counter limit setting from a device. The setting type is fixed to
 * ServerDownCounterLimit when the object is built, and the hiding Send forwards to the base Send
 * and narrows its result to ServerDownCounterLimitationSettingInfo.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// サーバーダウン時カウンター制限設定の取得要求を行うためのクラスです。
    /// </summary>
    public class GetServerDownCounterLimitSettingRequest : GetDeviceSettingRequest
    {
        /// <summary>
        /// GetServerDownCounterLimitSettingRequestのコンストラクタです。
        /// </summary>
        public GetServerDownCounterLimitSettingRequest()
            : base()
        {
            this.DeviceSettingType = DeviceSettingType.ServerDownCounterLimit;
        }

        /// <summary>
        /// サーバーダウン時カウンター制限設定の取得要求を送信し、応答内容を
        /// ServerDownCounterLimitationSettingInfo型で取得します。
        /// </summary>
        /// <param name="address">IPアドレスまたは接続文字列</param>
        /// <param name="adminPassword">認証パスワード</param>
        /// <returns>GetServerDownCounterLimitSettingオブジェクト</returns>
        public new ServerDownCounterLimitationSettingInfo Send(string address, string adminPassword)
        {
            // The explicit cast passes a null result through and throws InvalidCastException for
            // any other returned type.
            return (ServerDownCounterLimitationSettingInfo)base.Send(address, adminPassword);
        }
    }
}
