namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    /// <summary>
    /// クレジット設定に対応しているジョブ範囲属性
    /// </summary>
    public enum CreditLimitSupportType
    {
        /// <summary>
        /// 全ジョブ
        /// </summary>
        AllJobs = 1,

        /// <summary>
        /// 残高0以外のジョブ
        /// </summary>
        ExceptZeroBalanceJobs = 2
    }
}
