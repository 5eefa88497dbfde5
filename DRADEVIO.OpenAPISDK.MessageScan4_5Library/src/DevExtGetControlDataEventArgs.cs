using System;

namespace DRADEVIO.OpenAPISDK.MessageScan4_5Library
{
    /// <summary>
    /// ExtGetControlData要求イベント引数
    /// </summary>
    public class DevExtGetControlDataEventArgs : EventArgs
    {
        /// <summary>
        /// 要求を送信した機器のアドレス
        /// </summary>
        public string IPAddress;
        /// <summary>
        /// 要求内容
        /// </summary>
        public IF.DevReqExtGetControlDataNS.DevReqExtGetControlData Request;
        /// <summary>
        /// 応答内容（アプリケーションが設定する）
        /// </summary>
        public IF.DevResExtGetControlDataNS.DevResExtGetControlData Response;
    }
}
