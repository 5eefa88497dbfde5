/*
 * Declares a file deletion event handler and its arguments: error code, saved file path and delete
 * flag.
 */
using System;
using System.Windows.Forms;


namespace SD_TCP
{
    /// <summary>
    /// Handlers receive the sender and one DelFileEventArgs, whose bDelete starts false.
    /// </summary>
    public delegate void DelFileHandler(object sender, DelFileEventArgs e);

    /// <summary>
    /// ファイル削除イベント引数
    /// </summary>
    public class DelFileEventArgs : System.EventArgs
    {
        /// <summary>エラーコード</summary>
        public long lErrorCode = 0;
        /// <summary>保存ファイル名（フルパス）</summary>
        public string sSaveFilePath;
        /// <summary>削除フラグ</summary>
        public bool bDelete = false;
    }
}
