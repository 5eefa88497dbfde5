/*
 * Requests the screen saver setting from a device. The constructor fixes the setting type to
 * ScreenSaver, and Send hides the base Send, passes the address and password through, and casts
 * the returned object to ScreenSaverSettingInfo.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// スクリーンセーバー設定の取得要求を行うためのクラスです。
    /// </summary>
    public class GetScreenSaverSettingRequest : GetDeviceSettingRequest
    {
        /// <summary>
        /// GetScreenSaverSettingRequestのコンストラクタです。
        /// </summary>
        public GetScreenSaverSettingRequest()
            : base()
        {
            this.DeviceSettingType = DeviceSettingType.ScreenSaver;
        }

        /// <summary>
        /// スクリーンセーバー設定の取得要求を送信し、応答内容を
        /// ScreenSaverSettingInfo型で取得します。
        /// </summary>
        /// <param name="address">IPアドレスまたは接続文字列</param>
        /// <param name="adminPassword">認証パスワード</param>
        /// <returns>GetScreenSaverSettingオブジェクト</returns>
        public new ScreenSaverSettingInfo Send(string address, string adminPassword)
        {
            // A null result stays null through the cast; a result of any other type throws
            // InvalidCastException.
            return (ScreenSaverSettingInfo)base.Send(address, adminPassword);
        }
    }
}
