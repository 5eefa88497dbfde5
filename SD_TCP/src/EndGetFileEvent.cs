using System;

namespace SD_TCP
{
    /// <summary>
    /// 取得処理終了イベント（GetScanData の最後に必ず通知する）
    /// </summary>
    public delegate void EndGetFileHandler(object sender, System.EventArgs e);
}
