/*
 * Members take their numbers straight from EnumDuplicationSetting, so a cast in either direction
 * keeps the value.
 */
using DRADEVIO.SortDataModels;

namespace DRADEVIO.SortManager.Definition
{
    /// <summary>
    /// 重複時の付与方法（SortDataModelsのEnumDuplicationSettingと同じ番号）
    /// </summary>
    public enum DuplicationType
    {
        Number = EnumDuplicationSetting.SequentialNumber,
        Time = EnumDuplicationSetting.Time,
    }
}
