/*
 * Nothing is 0, and the others number implicitly from Underline 1 to AtMark 4.
 */
namespace DRADEVIO.SortManager.DataModels
{
    /// <summary>区切り文字No</summary>
    public enum EnumDelimiterNo
	{
        Nothing = 0,
        Underline,
        Space,
        Comma,
        AtMark
    }
}
