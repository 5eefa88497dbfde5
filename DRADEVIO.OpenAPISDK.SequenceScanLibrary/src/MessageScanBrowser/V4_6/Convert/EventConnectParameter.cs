/*
 * Converts connect traffic between the message library and the SDK. The request conversion maps
 * three members from the message request to the SDK request, and the response conversion maps two
 * members from the SDK response to the message response. Both methods build a path table, create
 * an empty target and delegate the copy to a new CopyValue instance, with no shared state.
 */
namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_6.Convert
{
    /// <summary>
    /// Convert関連第2章付録9.2を参照
    /// </summary>
    internal class EventConnectParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public EventConnectParameter()
        {
        }

        #region メソッド
        /// <summary>
        /// MessageScanBrowser4.6.1.DevReqExtConnectオブジェクトからReqSdkIF.ReqConnectオブジェクトへ変換を行う
        /// </summary>
        /// <param name="input">MessageScanBrowser4.6.1.DevReqExtConnectオブジェクト</param>
        /// <returns>ReqSdkIF.ReqConnectオブジェクト</returns>
        public static DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConnectNS.ReqConnect ToReqSdkIF(MessageScanBrowser3_6Library.IF.DevReqExtConnectNS.DevReqExtConnect input)
        {
            // Registration, device information and language code are the three request members
            // mapped, message-side path first.
            string[,] list = new string[,]{
                {"DevReqExtConnect.ApplicationRegistration", "ReqConnect.ApplicationRegistration"},
                {"DevReqExtConnect.DeviceInformation", "ReqConnect.DeviceInformation"},
                {"DevReqExtConnect.Langcode","ReqConnect.Langcode"}
            };

            IF.ReqConnectNS.ReqConnect result = new IF.ReqConnectNS.ReqConnect();
            CopyValue copyVal = new CopyValue();
            // false is passed for a message-side input.
            copyVal.CopyTo(false, list, input, result);
            return result;
        }

        /// <summary>
        /// ResSdkIF.ResConnectオブジェクトからMessageScanBrowser4.6.1.DevResExtConnectオブジェクトへ変換を行う
        /// </summary>
        /// <param name="input">ResSdkIF.ResConnectオブジェクト</param>
        /// <returns>MessageScanBrowser4.6.1.DevResExtConnectオブジェクト</returns>
        public static MessageScanBrowser3_6Library.IF.DevResExtConnectNS.DevResExtConnect ToResMessage(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResConnectNS.ResConnect input)
        {
            // The response maps only Result and Session; the first column again names the
            // message-side type, which is the target in this method.
            string[,] list = new string[,]{
                {"DevResExtConnect.Result", "ResConnect.Result"},
                {"DevResExtConnect.Session", "ResConnect.Session"}
            };

            MessageScanBrowser3_6Library.IF.DevResExtConnectNS.DevResExtConnect result = new MessageScanBrowser3_6Library.IF.DevResExtConnectNS.DevResExtConnect();
            CopyValue copyVal = new CopyValue();
            // true is passed for an SDK-side input.
            copyVal.CopyTo(true, list, input, result);
            return result;
        }
        #endregion
    }
}
