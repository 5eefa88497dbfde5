/*
 * Keeps registered message entries, each made of a name, a message type and a handler object, in
 * the CollectionBase inner list. It turns them into a MessageInfo array that carries only the
 * names and types.
 */
using DRADEVIO.OpenAPISDK.ReceiveMessageLibrary;

namespace DRADEVIO.OpenAPISDK.MessageScan4_5Library
{
    /// <summary>
    /// イベント情報クラスの一覧
    /// </summary>
    internal class DevReqEventDataList : System.Collections.CollectionBase
    {
        /// <summary>
        /// 情報を追加する
        /// </summary>
        /// <param name="messageName">メッセージ名</param>
        /// <param name="messageType">メッセージ種別</param>
        /// <param name="eventHandlerObject">デリゲート</param>
        /// <returns>追加の位置</returns>
        public int Add(string messageName, MessageInfo.enumMessageType messageType, object eventHandlerObject)
        {
            // Returns the new entry's index in the inner list: the first Add gives 0 and the
            // second gives 1. Duplicate names are not checked, so the same name can be added
            // twice.
            return base.InnerList.Add(new DevReqEventData(messageName, messageType, eventHandlerObject));
        }

        /// <summary>
        /// MessageInfo配列に変換をする
        /// </summary>
        /// <returns>MessageInfo配列</returns>
        public MessageInfo[] ToArray()
        {
            MessageInfo[] info = new MessageInfo[this.InnerList.Count];
            int i = 0;

            // Copies follow insertion order and leave the handler object out. An empty list gives
            // a zero-length array.
            foreach (DevReqEventData data in this.InnerList)
            {
                MessageInfo data2 = new MessageInfo();
                data2.MessageName = data.MessageName;
                data2.MessageType = data.MessageType;
                info[i++] = data2;
            }

            return info;
        }
    }
}
