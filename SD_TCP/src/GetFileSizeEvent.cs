/*
 * Reports each block received during a download; a handler clears bNext to stop that transfer and
 * the rest of the run.
 */
using System;
using System.Windows.Forms;

namespace SD_TCP
{
    public delegate void GetFileSizeHandler(object sender, GetFileSizeEventArgs e);

    /// <summary>
    /// ファイルサイズ取得イベント引数
    /// </summary>
    public class GetFileSizeEventArgs : System.EventArgs
    {
        /// <summary>ファイルサイズ</summary>
        public long lSize = 0;
        /// <summary>次ファイルのフラグ</summary>
        public bool bNext = false;
    }
}
