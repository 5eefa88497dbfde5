using DRADEVIO.BestDataModels;

namespace DRADEVIO.ScanMfpPanelManager.DataModels
{
    /// <summary>
    /// OpenAPIエラーコード(ErrorInfo.Code)
    /// 値はアプリケーションエラーコード(EnumApplicationErrorCode)
    /// </summary>
    public enum EnumOpenAPIErrorCode
    {
        /// <summary>
        /// 機器ビジー(アクセス上限)
        /// </summary>
        DeviceBusy = EnumApplicationErrorCode.OverAccessLimit,
    }
}
