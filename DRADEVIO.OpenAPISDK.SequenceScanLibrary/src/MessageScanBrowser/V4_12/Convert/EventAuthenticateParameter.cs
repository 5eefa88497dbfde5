/*
 * Converts the authenticate event in both directions between the message library and this library.
 * ToReqSdkIF turns the incoming DevReqExtAuthenticate into a ReqAuthenticate. ToResMessage turns
 * the caller's ResAuthenticate into the DevResExtAuthenticate that is sent back. Both build a
 * table of member-path pairs, create an empty output and pass the table, input and output to a new
 * CopyValue. The two methods differ in the direction of the data and in the boolean passed first.
 */
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_12.Convert
{
    /// <summary>
    /// 認証操作イベント通知_応答送信_単項目入出力ユーティリティクラス
    /// </summary>
    internal class EventAuthenticateParameter
    {
        /// <summary>
        /// 認証操作イベント通知_応答受信から本ライブラリの要求内容に変換します。
        /// </summary>
        /// <param name="input">認証操作イベント通知_応答受信</param>
        /// <returns>本ライブラリの要求内容</returns>
        public static IF.ReqAuthenticateNS.ReqAuthenticate ToReqSdkIF(MessageScanBrowser3_6Library.IF.DevReqExtAuthenticateNS.DevReqExtAuthenticate input)
        {
            // Each row keeps the message-side path in column 0; here that type is the input. The
            // ten pairs include the login, user-attribute and authentication-type members.
            string[,] classList = { { "DevReqExtAuthenticate.Session", "ReqAuthenticate.Session" },
                                    { "DevReqExtAuthenticate.ApplicationRegistration", "ReqAuthenticate.ApplicationRegistration" },
                                    { "DevReqExtAuthenticate.DeviceInformation", "ReqAuthenticate.DeviceInformation" },
                                    { "DevReqExtAuthenticate.User", "ReqAuthenticate.User" },
                                    { "DevReqExtAuthenticate.LoginInfo", "ReqAuthenticate.LoginInfo" },
                                    { "DevReqExtAuthenticate.AuthenticationDevice", "ReqAuthenticate.AuthenticationDevice" },
                                    { "DevReqExtAuthenticate.FileName", "ReqAuthenticate.FileName" },
                                    { "DevReqExtAuthenticate.theSignedForm", "ReqAuthenticate.theSignedForm" },
                                    { "DevReqExtAuthenticate.ExtUserAttributeInfo", "ReqAuthenticate.ExtUserAttributeInfo" },
                                    { "DevReqExtAuthenticate.AuthenticationType", "ReqAuthenticate.AuthenticationType" } };

            CopyValue cpy = new CopyValue();
            IF.ReqAuthenticateNS.ReqAuthenticate output = new IF.ReqAuthenticateNS.ReqAuthenticate();
            // The flag is false because the input is the message-side type.
            cpy.CopyTo(false, classList, input, output);
            return output;
        }

        /// <summary>
        /// 本ライブラリの応答内容から認証操作イベント通知_応答送信の応答内容に変換します。
        /// </summary>
        /// <param name="input">本ライブラリの応答内容</param>
        /// <returns>認証操作イベント通知_応答送信の応答内容</returns>
        public static MessageScanBrowser3_6Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate ToResMessage(IF.ResAuthenticateNS.ResAuthenticate input)
        {
            // Column 0 still names the message-side type, which is the output here. The column
            // order stays the same in both methods, and only the flag changes with the direction.
            string[,] classList = { { "DevResExtAuthenticate.Result", "ResAuthenticate.Result" },
                                    { "DevResExtAuthenticate.User", "ResAuthenticate.User" },
                                    { "DevResExtAuthenticate.Track", "ResAuthenticate.Track" },
                                    { "DevResExtAuthenticate.Message", "ResAuthenticate.Message" },
                                    { "DevResExtAuthenticate.UserInformation", "ResAuthenticate.UserInformation" },
                                    { "DevResExtAuthenticate.RequestInfo", "ResAuthenticate.RequestInfo" },
                                    { "DevResExtAuthenticate.GUID", "ResAuthenticate.GUID" } };

            CopyValue cpy = new CopyValue();
            MessageScanBrowser3_6Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate output = new MessageScanBrowser3_6Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate();
            // The flag is true because the input is the library-side type, as in every other
            // library-to-message conversion shown.
            cpy.CopyTo(true, classList, input, output);
            return output;
        }
    }

}
