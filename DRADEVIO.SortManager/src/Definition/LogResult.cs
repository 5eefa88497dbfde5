/*
 * Besides success and failure, there is a third result, Miss, with value 2.
 */
namespace DRADEVIO.SortManager.Definition
{
    /// <summary>
    /// 仕分けログの結果（LogData.Result。1は失敗）
    /// </summary>
    public enum LogResult
    {
        Success = 0,
        Error = 1,
        Miss = 2,
    }
}
