/*
 * Lists control IDs: four CTL_LAYER entries, CTL_RENFILE with three ANY entries, and five
 * CTL_RENFLD entries with one ANY each.
 */
namespace DRADEVIO.SortDataModels.Sort
{
    /// <summary>
    /// Values run from 0 to 17 in declaration order, so inserting a member renumbers every later
    /// one.
    /// </summary>
    public enum EnumSortCustomControlID
    {
        CTL_LAYER1,
        CTL_LAYER2,
        CTL_LAYER3,
        CTL_LAYER4,
        CTL_RENFILE,
        CTL_RENFILE_ANY1,
        CTL_RENFILE_ANY2,
        CTL_RENFILE_ANY3,
        CTL_RENFLD1,
        CTL_RENFLD1_ANY1,
        CTL_RENFLD2,
        CTL_RENFLD2_ANY1,
        CTL_RENFLD3,
        CTL_RENFLD3_ANY1,
        CTL_RENFLD4,
        CTL_RENFLD4_ANY1,
        CTL_RENFLD5,
        CTL_RENFLD5_ANY1
    }
}
