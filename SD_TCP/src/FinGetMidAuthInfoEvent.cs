using System;

namespace SD_TCP
{
    /// <summary>
    /// bySuccess holds the received byte[] (4-byte length, then the screen information), or null
    /// when the request failed.
    /// </summary>
    public delegate void FinGetMidAuthInfoHandler(object sender, FinGetMidAuthInfoEventArgs e);

    /// <summary>
    /// 中間認証画面情報取得完了イベント引数
    /// </summary>
    public class FinGetMidAuthInfoEventArgs : System.EventArgs
    {
        /// <summary>中間認証画面情報（byte[]）</summary>
        public object bySuccess;
    }
}
