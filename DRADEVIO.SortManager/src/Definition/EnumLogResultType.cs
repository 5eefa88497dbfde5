/*
 * Takes LogResult's numbers but omits Miss, so casts between them keep values.
 */
namespace DRADEVIO.SortManager.Definition
{
    /// <summary>
    /// ログ結果種別（LogResultと同じ番号）
    /// </summary>
    public enum EnumLogResultType
    {
        SUCCESS = LogResult.Success,
        ERROR = LogResult.Error,
    }
}
