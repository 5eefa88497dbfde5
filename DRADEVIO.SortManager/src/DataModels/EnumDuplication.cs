/*
 * Two duplication choices with explicit values: SequenceNum 0 and Time 1.
 */
namespace DRADEVIO.SortManager.DataModels
{
    public enum EnumDuplication
    {
        SequenceNum      = 0,
        Time             = 1,
    }
}
