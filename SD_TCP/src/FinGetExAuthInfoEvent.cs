using System;

namespace SD_TCP
{
    /// <summary>
    /// bySuccess holds the received byte[] (server count, then one 35-byte record per server), or
    /// null when the request failed.
    /// </summary>
    public delegate void FinGetExAuthInfoHandler(object sender, FinGetExAuthInfoEventArgs e);

    /// <summary>
    /// 外部認証サーバ情報取得完了イベント引数
    /// </summary>
    public class FinGetExAuthInfoEventArgs : System.EventArgs
    {
        /// <summary>外部認証サーバ情報（byte[]）</summary>
        public object bySuccess;
    }
}
