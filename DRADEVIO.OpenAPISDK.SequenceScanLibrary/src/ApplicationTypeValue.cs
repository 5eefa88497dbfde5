using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary
{
    /// <summary>
    /// ApplicationType要素に設定する値を定義したクラス
    /// </summary>
    internal class ApplicationTypeValue
    {
        /// <summary>
        /// 外部アプリケーション
        /// </summary>
        public static readonly string SCAN_TYPE_D = ((int)ApplicationType.ScanTypeD).ToString();
        /// <summary>
        /// ScanBrowser
        /// </summary>
        public static readonly string SCAN_BROWSER = ((int)ApplicationType.ScanBrowser).ToString();

        /// <summary>
        /// プライベートコンストラクタ
        /// </summary>
        private ApplicationTypeValue()
        {
        }
    }
}
