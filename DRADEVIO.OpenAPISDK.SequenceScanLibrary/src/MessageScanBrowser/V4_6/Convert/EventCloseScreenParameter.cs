/*
 * Converts close-screen traffic between the message library and the SDK: the incoming message
 * request becomes the SDK request, and the SDK response becomes the message response. Both static
 * methods follow one pattern: build a table of paired member paths, create an empty target, and
 * let a new CopyValue instance copy from input to target with a direction flag. There are no
 * fields, so the methods are independent of each other and of any instance.
 */
namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_6.Convert
{
    /// <summary>
    /// Convert関連第2章付録9.2を参照
    /// </summary>
    internal class EventCloseScreenParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public EventCloseScreenParameter()
        {
        }
        #region メソッド
        /// <summary>
        /// MessageScanBrowser4.6.1.DevReqExtCloseScreenオブジェクトからReqSdkIF.ReqCloseScreenオブジェクトへ変換を行う
        /// </summary>
        /// <param name="input">MessageScanBrowser4.6.1.DevReqExtCloseScreenオブジェクト</param>
        /// <returns>ReqSdkIF.ReqCloseScreenオブジェクト</returns>
        public static DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqCloseScreenNS.ReqCloseScreen ToReqSdkIF(MessageScanBrowser3_6Library.IF.DevReqExtCloseScreenNS.DevReqExtCloseScreen input)
        {
            // The seven rows map the request's registration, device, user, session and screen data
            // together with its scan and box settings, message-side path first and SDK path
            // second.
            string[,] list = new string[,]{
                {"DevReqExtCloseScreen.ApplicationRegistration", "ReqCloseScreen.ApplicationRegistration"},
                {"DevReqExtCloseScreen.DeviceInformation", "ReqCloseScreen.DeviceInformation"},
                {"DevReqExtCloseScreen.User","ReqCloseScreen.User"},
                {"DevReqExtCloseScreen.Session", "ReqCloseScreen.Session"},
                {"DevReqExtCloseScreen.ScanSetting", "ReqCloseScreen.ScanSetting"},
                {"DevReqExtCloseScreen.Screen","ReqCloseScreen.Screen"},
                {"DevReqExtCloseScreen.BoxSetting","ReqCloseScreen.BoxSetting"}
            };

            IF.ReqCloseScreenNS.ReqCloseScreen result = new IF.ReqCloseScreenNS.ReqCloseScreen();
            CopyValue copyVal = new CopyValue();
            // false is the flag value used for the message-to-SDK direction.
            copyVal.CopyTo(false, list, input, result);
            return result;
        }

        /// <summary>
        /// ResSdkIF.ResCloseScreenオブジェクトからMessageScanBrowser4.6.1.DevResExtCloseScreenオブジェクトへ変換を行う
        /// </summary>
        /// <param name="input">ResSdkIF.ResCloseScreenオブジェクト</param>
        /// <returns>MessageScanBrowser4.6.1.DevResExtCloseScreenオブジェクト</returns>
        public static MessageScanBrowser3_6Library.IF.DevResExtCloseScreenNS.DevResExtCloseScreen ToResMessage(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResCloseScreenNS.ResCloseScreen input)
        {
            // The response carries only two members, the result and the display error, with the
            // message-side target in the first column.
            string[,] list = new string[,]{
                {"DevResExtCloseScreen.Result", "ResCloseScreen.Result"},
                {"DevResExtCloseScreen.DisplayError", "ResCloseScreen.DisplayError"}
            };

            MessageScanBrowser3_6Library.IF.DevResExtCloseScreenNS.DevResExtCloseScreen result = new MessageScanBrowser3_6Library.IF.DevResExtCloseScreenNS.DevResExtCloseScreen();
            CopyValue copyVal = new CopyValue();
            // true selects the SDK-to-message direction, matching the other response conversions.
            copyVal.CopyTo(true, list, input, result);
            return result;
        }

        #endregion
    }
}
