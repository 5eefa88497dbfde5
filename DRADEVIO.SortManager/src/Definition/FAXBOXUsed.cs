namespace DRADEVIO.SortManager.Definition
{
    /// <summary>
    /// BOX用途（BOXInfo.BOXUsed。0:BOX 1:FAX受信保存(TSI) 2:FAX受信転送）
    /// </summary>
    public enum FAXBOXUsed : byte
    {
        Box = 0,
        ReceSave = 1,
        ReceArchive = 2,
    }
}
