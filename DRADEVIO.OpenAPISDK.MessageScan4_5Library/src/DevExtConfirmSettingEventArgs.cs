using System;

namespace DRADEVIO.OpenAPISDK.MessageScan4_5Library
{
    /// <summary>
    /// ExtConfirmSetting要求イベント引数
    /// </summary>
    public class DevExtConfirmSettingEventArgs : EventArgs
    {
        /// <summary>
        /// 要求を送信した機器のアドレス
        /// </summary>
        public string IPAddress;
        /// <summary>
        /// 要求内容
        /// </summary>
        public IF.DevReqExtConfirmSettingNS.DevReqExtConfirmSetting Request;
        /// <summary>
        /// 応答内容（アプリケーションが設定する）
        /// </summary>
        public IF.DevResExtConfirmSettingNS.DevResExtConfirmSetting Response;
    }
}
