/*
 * Converts authentication traffic in both directions: a message-library authentication request
 * becomes the SDK request object, and the SDK authentication response becomes the message-library
 * response. Each static method stands alone: it builds a path table, creates an empty target and
 * gives both objects and the table to a fresh CopyValue instance. The methods share no state and
 * can be called in any order.
 */
namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_6.Convert
{
    /// <summary>
    /// Convert関連第2章付録9.2を参照
    /// </summary>
    internal class EventAuthenticateParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public EventAuthenticateParameter()
        {
        }
        #region メソッド

        /// <summary>
        /// MessageScanBrowser4.6.1.DevReqExtAuthenticateオブジェクトからReqSdkIF.ReqAuthenticateオブジェクトへ変換を行う
        /// </summary>
        /// <param name="input">MessageScanBrowser4.6.1.DevReqExtAuthenticateオブジェクト</param>
        /// <returns>ReqSdkIF.ReqAuthenticateオブジェクト</returns>
        public static DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqAuthenticateNS.ReqAuthenticate ToReqSdkIF(MessageScanBrowser3_6Library.IF.DevReqExtAuthenticateNS.DevReqExtAuthenticate input)
        {
            // The first column names members of the message-side request, which is the input here,
            // and the second names the SDK request members they map to. All six members keep the
            // same name on both sides.
            string[,] list = new string[,]{
                {"DevReqExtAuthenticate.Session", "ReqAuthenticate.Session"},
                {"DevReqExtAuthenticate.ApplicationRegistration", "ReqAuthenticate.ApplicationRegistration"},
                {"DevReqExtAuthenticate.DeviceInformation", "ReqAuthenticate.DeviceInformation"},
                {"DevReqExtAuthenticate.User", "ReqAuthenticate.User"},
                {"DevReqExtAuthenticate.LoginInfo", "ReqAuthenticate.LoginInfo"},
                {"DevReqExtAuthenticate.AuthenticationType", "ReqAuthenticate.AuthenticationType"}
            };

            IF.ReqAuthenticateNS.ReqAuthenticate result = new IF.ReqAuthenticateNS.ReqAuthenticate();
            CopyValue copyVal = new CopyValue();
            // false marks the message-to-SDK direction, the same value every request conversion in
            // these files uses.
            copyVal.CopyTo(false, list, input, result);
            return result;
        }

        /// <summary>
        /// ResSdkIF.ResAuthenticateオブジェクトからMessageScanBrowser4.6.1.DevResExtAuthenticateオブジェクトへ変換を行う
        /// </summary>
        /// <param name="input">ResSdkIF.ResAuthenticateオブジェクト</param>
        /// <returns>MessageScanBrowser4.6.1.DevResExtAuthenticateオブジェクト</returns>
        public static MessageScanBrowser3_6Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate ToResMessage(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResAuthenticateNS.ResAuthenticate input)
        {
            // The message-side type is still in the first column even though it is now the target,
            // so here the first column names result members and the second names input members. Of
            // the seven rows, RequestInfo and GUID are written without a space after the comma,
            // which changes nothing in the strings.
            string[,] list = new string[,]{
                {"DevResExtAuthenticate.Result", "ResAuthenticate.Result"},
                {"DevResExtAuthenticate.User", "ResAuthenticate.User"},
                {"DevResExtAuthenticate.Track", "ResAuthenticate.Track"},
                {"DevResExtAuthenticate.Message", "ResAuthenticate.Message"},
                {"DevResExtAuthenticate.UserInformation", "ResAuthenticate.UserInformation"},
                {"DevResExtAuthenticate.RequestInfo","ResAuthenticate.RequestInfo"},
                {"DevResExtAuthenticate.GUID","ResAuthenticate.GUID"}
            };
            MessageScanBrowser3_6Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate result = new MessageScanBrowser3_6Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate();
            CopyValue copyVal = new CopyValue();
            // true is passed because the input is the SDK object; every SDK-to-message conversion
            // in these files uses this value.
            copyVal.CopyTo(true, list, input, result);

            return result;
        }

        #endregion
    }
}
