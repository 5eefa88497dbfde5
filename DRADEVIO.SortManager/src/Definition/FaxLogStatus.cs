namespace DRADEVIO.SortManager.Definition
{
    /// <summary>
    /// FAXログの状態（FaxLog.Status）
    /// </summary>
    public enum FaxLogStatus : byte
    {
        /// <summary>受信してネットワークストレージへ出力</summary>
        RecvNetworStorageOut = 0,
    }
}
