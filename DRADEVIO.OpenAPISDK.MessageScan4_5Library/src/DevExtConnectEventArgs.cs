using System;

namespace DRADEVIO.OpenAPISDK.MessageScan4_5Library
{
    /// <summary>
    /// ExtConnect要求イベント引数
    /// </summary>
    public class DevExtConnectEventArgs : EventArgs
    {
        /// <summary>
        /// 要求を送信した機器のアドレス
        /// </summary>
        public string IPAddress;
        /// <summary>
        /// 要求内容
        /// </summary>
        public IF.DevReqExtConnectNS.DevReqExtConnect Request;
        /// <summary>
        /// 応答内容（アプリケーションが設定する）
        /// </summary>
        public IF.DevResExtConnectNS.DevResExtConnect Response;
    }
}
