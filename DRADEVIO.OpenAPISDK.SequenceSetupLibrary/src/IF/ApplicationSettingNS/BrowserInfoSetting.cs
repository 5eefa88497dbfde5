namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ApplicationSettingNS
{
    /// <summary>
    /// ブラウザアプリケーションのブラウザ情報（フォルダID、タイムアウト、Cookie、ローカルコンテンツ、ステータスバー）です。
    /// BrowserInfo との変換は認証ブラウザ用の AuthBrowserInfoSetting と同じです。
    /// </summary>
    public class BrowserInfoSetting : AuthBrowserInfoSetting
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public BrowserInfoSetting()
            : base()
        {
        }
    }
}
