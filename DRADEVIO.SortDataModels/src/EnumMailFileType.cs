namespace DRADEVIO.SortDataModels
{
    /// <summary>
    /// 使用ボタンのファイル形式のうち、メール配信・USB配信
    /// Compared with UseButton.FileType; the codes follow the last file type code (PDF/A 8).
    /// </summary>
    public enum EnumMailFileType
    {
        EmailTransfer = 9,
        USBTransfer = 10
    }
}
