/*
 * Defines the handler signature and argument type for a file-retrieval event, carrying an error
 * code, a save path and a short code for what happens to the scanner-side file.
 */
using System;
using System.Windows.Forms;


namespace ScanDirect
{
    public delegate void GetFileHandler(object sender, GetFileEventArgs e);

    /// <summary>
    /// ファイル取得イベント引数
    /// </summary>
    public class GetFileEventArgs : System.EventArgs
    {
        /// <summary>エラーコード</summary>
        public long lErrorCode = 0;
        /// <summary>保存ファイル名（フルパス）</summary>
        public string sSaveFilePath;
        /// <summary>スキャナ上のファイル削除フラグ</summary>
        /// <remarks>0:削除　1:削除しない　2：単純移動</remarks>
        public short nFileDelete = 0;
    }
}
