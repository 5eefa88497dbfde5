/*
 * OK is 0, and Error, RenameError and SortError follow as 1 to 3.
 */
namespace DRADEVIO.SortManager.DataModels
{
    public enum EnumResult
    {
        OK = 0,
        Error = 1,
        RenameError = 2,
        SortError = 3,
    }
}
