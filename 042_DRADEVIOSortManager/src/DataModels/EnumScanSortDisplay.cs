namespace DRADEVIO.SortManager.DataModels
{
    /// <summary>
    /// Directory is zero, so an unset value falls back to it.
    /// </summary>
    public enum EnumScanSortDisplay
    {
        Directory = 0,
        Tree = 1,
        ButtonOnly = 2,
    }
}
