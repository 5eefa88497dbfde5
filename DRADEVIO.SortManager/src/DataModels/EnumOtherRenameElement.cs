/*
 * Rename element kinds 0 to 5: three AnyString slots, then Date, Time and FileName.
 */
namespace DRADEVIO.SortManager.DataModels
{
    public enum EnumOtherRenameElement
    {
        AnyString1 = 0,
        AnyString2 = 1,
        AnyString3 = 2,
        Date = 3,
        Time = 4,
        FileName = 5,
    }
}
