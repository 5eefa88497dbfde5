/*
 * Values 0 to 4 match EnumOtherRenameElement, then ButtonName 5 and UniqueNum 6.
 */
namespace DRADEVIO.SortManager.DataModels
{
    public enum EnumScanRenameElement
    {
        AnyString1 = 0,
        AnyString2 = 1,
        AnyString3 = 2,
        Date = 3,
        Time = 4,
        ButtonName = 5,
        UniqueNum = 6,
    }
}
