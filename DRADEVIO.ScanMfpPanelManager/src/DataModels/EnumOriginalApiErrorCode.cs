using DRADEVIO.BestDataModels;

namespace DRADEVIO.ScanMfpPanelManager.DataModels
{
    /// <summary>
    /// アプリケーション独自のエラーコード(ErrorInfo.Code)
    /// 値はアプリケーションエラーコード(EnumApplicationErrorCode)
    /// </summary>
    public enum EnumOriginalApiErrorCode
    {
        /// <summary>
        /// 画面作成エラー(サーバーデータ不正)
        /// </summary>
        SCRCREATE_ERROR = EnumApplicationErrorCode.IllegalServerData,
    }
}
