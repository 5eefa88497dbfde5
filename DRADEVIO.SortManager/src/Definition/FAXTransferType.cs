/*
 * The explicit values 0 to 2 select no transfer, folder or box.
 */
namespace DRADEVIO.SortManager.Definition
{
    /// <summary>
    /// FAX転送方法（MFPInfo.FAXTransferSetting.FAXTransferType）
    /// </summary>
    public enum FAXTransferType
    {
        None = 0,
        Folder = 1,
        Box = 2,
    }
}
