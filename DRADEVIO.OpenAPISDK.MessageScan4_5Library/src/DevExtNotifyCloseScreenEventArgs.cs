using System;

namespace DRADEVIO.OpenAPISDK.MessageScan4_5Library
{
    /// <summary>
    /// ExtNotifyCloseScreen通知イベント引数
    /// </summary>
    public class DevExtNotifyCloseScreenEventArgs : EventArgs
    {
        /// <summary>
        /// 通知を送信した機器のアドレス
        /// </summary>
        public string IPAddress;
        /// <summary>
        /// 通知内容
        /// </summary>
        public IF.DevRptExtNotifyCloseScreenNS.DevRptExtNotifyCloseScreen Report;
    }
}
