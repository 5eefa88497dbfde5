namespace DRADEVIO.SortManager.DataModels
{
    /// <summary>
    /// 出力ログの種類を指定する列挙型
    /// </summary>
    public enum EnumSortApLogOutputType
    {
        /// <summary>
        /// パフォーマンスログの出力
        /// </summary>
        Performance = -1,
        /// <summary>
        /// ログの出力無し
        /// </summary>
        NoOutput = 0,
        /// <summary>
        /// 重大エラー出力
        /// </summary>
        Fatal = 1,
        /// <summary>
        /// エラー出力
        /// </summary>
        Error = 2,
        /// <summary>
        /// 警告出力
        /// </summary>
        Warn = 3,
        /// <summary>
        /// 情報出力
        /// </summary>
        Info = 4,
        /// <summary>
        /// デバッグイベント出力
        /// </summary>
        DebugEvent = 5,
        /// <summary>
        /// デバッグトレース出力
        /// </summary>
        DebugTrace = 6
    }
}
