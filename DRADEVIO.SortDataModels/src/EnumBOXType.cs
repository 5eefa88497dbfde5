namespace DRADEVIO.SortDataModels
{
    /// <summary>
    /// BOX種別
    /// </summary>
    public enum EnumBOXType
    {
        /// <summary>
        /// 共有
        /// </summary>
        Common = 0,
        /// <summary>
        /// 個人
        /// </summary>
        Personal = 1,
        /// <summary>
        /// グループ
        /// </summary>
        Group = 2
    }
}
