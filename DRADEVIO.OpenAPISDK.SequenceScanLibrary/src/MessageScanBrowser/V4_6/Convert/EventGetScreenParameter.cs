/*
 * Converts get-screen traffic between the message library and the SDK, in the same shape as the
 * other event converters here. The request conversion maps six members from the message request
 * into a new SDK request, and the response conversion maps two members from the SDK response into
 * a new message response. Copying is delegated to a fresh CopyValue instance per call, driven by a
 * path table and a direction flag.
 */
namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_6.Convert
{
    /// <summary>
    /// Convert関連第2章付録9.2を参照
    /// </summary>
    internal class EventGetScreenParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public EventGetScreenParameter()
        {
        }

        #region メソッド
        /// <summary>
        /// MessageScanBrowser4.6.1.DevReqExtGetScreenオブジェクトからReqSdkIF.ReqGetScreenオブジェクトへ変換を行う
        /// </summary>
        /// <param name="input">MessageScanBrowser4.6.1.DevReqExtGetScreenオブジェクト</param>
        /// <returns>ReqSdkIF.ReqGetScreenオブジェクト</returns>
        public static DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetScreenNS.ReqGetScreen ToReqSdkIF(MessageScanBrowser3_6Library.IF.DevReqExtGetScreenNS.DevReqExtGetScreen input)
        {
            // Unlike the get-data request, this table maps EventInfo in place of Screen; the other
            // five rows match, with the message-side path first.
            string[,] list = new string[,]{
                {"DevReqExtGetScreen.ApplicationRegistration", "ReqGetScreen.ApplicationRegistration"},
                {"DevReqExtGetScreen.DeviceInformation", "ReqGetScreen.DeviceInformation"},
                {"DevReqExtGetScreen.Session", "ReqGetScreen.Session"},
                {"DevReqExtGetScreen.User","ReqGetScreen.User"},
                {"DevReqExtGetScreen.EventInfo","ReqGetScreen.EventInfo"},
                {"DevReqExtGetScreen.Langcode","ReqGetScreen.Langcode"}
            };

            IF.ReqGetScreenNS.ReqGetScreen result = new IF.ReqGetScreenNS.ReqGetScreen();
            CopyValue copyVal = new CopyValue();
            // false is the flag for a message-side input.
            copyVal.CopyTo(false, list, input, result);
            return result;
        }

        /// <summary>
        /// ResSdkIF.ResGetScreenオブジェクトからMessageScanBrowser4.6.1.DevResExtGetScreenオブジェクトへ変換を行う
        /// </summary>
        /// <param name="input">ResSdkIF.ResGetScreenオブジェクト</param>
        /// <returns>MessageScanBrowser4.6.1.DevResExtGetScreenオブジェクト</returns>
        public static MessageScanBrowser3_6Library.IF.DevResExtGetScreenNS.DevResExtGetScreen ToResMessage(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetScreenNS.ResGetScreen input)
        {
            // Only Result and Screen go back; the first column names members of the message-side
            // target.
            string[,] list = new string[,]{
                {"DevResExtGetScreen.Result", "ResGetScreen.Result"},
                {"DevResExtGetScreen.Screen","ResGetScreen.Screen"}
            };

            MessageScanBrowser3_6Library.IF.DevResExtGetScreenNS.DevResExtGetScreen result = new MessageScanBrowser3_6Library.IF.DevResExtGetScreenNS.DevResExtGetScreen();
            CopyValue copyVal = new CopyValue();
            // true is the flag for an SDK-side input.
            copyVal.CopyTo(true, list, input, result);
            return result;
        }
        #endregion
    }
}
