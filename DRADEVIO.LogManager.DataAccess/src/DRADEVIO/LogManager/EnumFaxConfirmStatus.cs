namespace DRADEVIO.LogManager
{
    /// <summary>
    /// FAXログの確認ステータス（FaxLog.Status の値）
    /// </summary>
    public enum EnumFaxConfirmStatus
    {
        /// <summary>
        /// 未読
        /// </summary>
        NotRead = 0,
        /// <summary>
        /// 確認中
        /// </summary>
        Confirm = 1,
        /// <summary>
        /// 閲覧済み
        /// </summary>
        AlreadyRead = 2,
    }
}
