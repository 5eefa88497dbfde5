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
        // Names used by RenameControl: the category (directory) display finds the sort target
        // through the MFP's scan sort entry, the button display through the use button.
        Vertical = Directory,
        Horizontal = ButtonOnly,
    }
}
