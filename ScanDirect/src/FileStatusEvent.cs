/*
 * Defines the handler signature and argument type for reporting file retrieval progress: the
 * scanner-side path, the local save path, size, creation time and a completion flag.
 */
using System;
using System.Windows.Forms;


namespace ScanDirect
{
    /// <summary>
    /// Size starts at 0 and the completion flag at false until someone sets them.
    /// </summary>
    public delegate void FileStatusHandler(object sender, FileStatusEventArgs e);

    /// <summary>
    /// ファイル取得状況通知イベント引数
    /// </summary>
    public class FileStatusEventArgs : System.EventArgs
    {
        /// <summary>スキャナ上のファイル名（フルパス）</summary>
        public string sScannerFileName;
        /// <summary>ファイル保存場所（フルパス）</summary>
        public string sTempFileName;
        /// <summary>ファイルサイズ</summary>
        public long lFileSize = 0;
        /// <summary>スキャナ上の作成日時</summary>
        public DateTime dtCreateTime;
        /// <summary>終了フラグ　true:最終ファイル件数　false:ファイル取得中</summary>
        /// <remarks>指定場所へのファイル取得が終了</remarks>
        public bool bFileGet = false;
    }
}
