using DRADEVIO.BestDataModels;

namespace DRADEVIO.ScanMfpPanelManager.DataModels
{
    /// <summary>
    /// エラーコード(ErrorInfo.Code)
    /// 値はアプリケーションエラーコード(EnumApplicationErrorCode)
    /// </summary>
    public enum EnumErrorCode
    {
        /// <summary>
        /// システムフォルト
        /// </summary>
        SYSFLT = EnumApplicationErrorCode.AppFatalError,
    }
}
