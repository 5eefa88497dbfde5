/*
 * Values are copied member by member from EnumFileNameDelimiter. Casting between the two enums
 * therefore keeps the chosen delimiter, None included.
 */
using DRADEVIO.SortDataModels;

namespace DRADEVIO.SortManager.Definition
{
    /// <summary>
    /// ファイル命名の区切り文字（SortDataModelsのEnumFileNameDelimiterと同じ番号）
    /// </summary>
    public enum EnumFileDelimiter
    {
        None = EnumFileNameDelimiter.None,
        UnderScore = EnumFileNameDelimiter.UnderScore,
        Space = EnumFileNameDelimiter.Space,
        Comma = EnumFileNameDelimiter.Comma,
        AtMark = EnumFileNameDelimiter.AtMark,
    }
}
