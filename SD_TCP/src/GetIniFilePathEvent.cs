/*
 * Lets the host supply the settings file path through the handler; an empty or missing path means
 * default settings.
 */
using System;
using System.Windows.Forms;

namespace SD_TCP
{
    public delegate void GetIniFilePathHandler(object sender, GetIniFilePathEventArgs e);

    /// <summary>
    /// ファイルパス取得イベント引数
    /// </summary>
    public class GetIniFilePathEventArgs : System.EventArgs
    {
        /// <summary>ファイルパス</summary>
        public string sIniFilePath;
    }
}
