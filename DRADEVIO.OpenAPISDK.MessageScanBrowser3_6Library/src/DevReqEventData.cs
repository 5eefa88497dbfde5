using DRADEVIO.OpenAPISDK.ReceiveMessageLibrary;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library
{
    /// <summary>
    /// イベント情報クラス
    /// </summary>
    internal struct DevReqEventData
    {
        /// <summary>
        /// メッセージ名
        /// </summary>
        public string MessageName;
        /// <summary>
        /// メッセージ種別
        /// </summary>
        public MessageInfo.enumMessageType MessageType;
        /// <summary>
        /// デリゲート
        /// </summary>
        public object EventHandlerObject;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="messageName">メッセージ名</param>
        /// <param name="messageType">メッセージ種別</param>
        /// <param name="eventHandlerObject">デリゲート</param>
        public DevReqEventData(string messageName, MessageInfo.enumMessageType messageType, object eventHandlerObject)
        {
            this.MessageName = messageName;
            this.MessageType = messageType;
            this.EventHandlerObject = eventHandlerObject;
        }
    }
}
