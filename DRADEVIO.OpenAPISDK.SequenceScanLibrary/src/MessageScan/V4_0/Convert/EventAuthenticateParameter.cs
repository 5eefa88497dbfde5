/*
 * Converts the authentication exchange in both directions: ToReqSdkIF turns the incoming device
 * request into the SDK request object, and ToResMessage turns the SDK's answer into the device
 * response message. Both build a table of "Type.Property" path pairs, create an empty target
 * object and let CopyValue.CopyTo move the listed properties. Nothing is shared between the two
 * calls or kept after them.
 */
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqAuthenticateNS;

using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResAuthenticateNS;

using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtAuthenticateNS;

using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtAuthenticateNS;


namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_0.Convert
{
    /// <summary>
    /// In the request direction the left column names the source message type and CopyTo gets
    /// false. In the response direction the left column names the target message type and CopyTo
    /// gets true, so the column order and the flag change together.
    /// </summary>
    internal class EventAuthenticateParameter
    {
        /// <summary>
        /// DevReqExtAuthenticateをReqSdkIFへ変換
        /// </summary>
        /// <param name="input">Request</param>
        /// <returns>SDK I/F</returns>
        public static DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqAuthenticateNS.ReqAuthenticate ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtAuthenticateNS.DevReqExtAuthenticate input)
        {
            // コピー情報
            string[,] copyInfo = new string[,]
            {
                { "DevReqExtAuthenticate.Session", "ReqAuthenticate.Session" }
                , { "DevReqExtAuthenticate.ApplicationRegistration", "ReqAuthenticate.ApplicationRegistration" }
                , { "DevReqExtAuthenticate.DeviceInformation", "ReqAuthenticate.DeviceInformation" }
                , { "DevReqExtAuthenticate.User", "ReqAuthenticate.User" }
                , { "DevReqExtAuthenticate.CustomAuthValue", "ReqAuthenticate.CustomAuthValue" }
                , { "DevReqExtAuthenticate.LoginInfo", "ReqAuthenticate.LoginInfo" }
            };

            // データコピー用のオブジェクトを生成
            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqAuthenticateNS.ReqAuthenticate output = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqAuthenticateNS.ReqAuthenticate();

            // コピーを実行する
            new CopyValue().CopyTo(false, copyInfo, input, output);

            // Six request properties are listed, including LoginInfo and CustomAuthValue; no other
            // property of the message is named to CopyTo.
            return output;
        }

        /// <summary>
        /// ResAuthenticateをDevResExtAuthenticateへ変換
        /// </summary>
        /// <param name="input">SDK I/F</param>
        /// <returns>Response</returns>
        public static DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate ToResMessage(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResAuthenticateNS.ResAuthenticate input)
        {
            // コピー情報
            string[,] copyInfo = new string[,]
            {
                { "DevResExtAuthenticate.Result", "ResAuthenticate.Result" }
                , { "DevResExtAuthenticate.User", "ResAuthenticate.User" }
            };

            // データコピー用のオブジェクトを生成
            DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate output = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate();

            // コピーを実行する
            new CopyValue().CopyTo(true, copyInfo, input, output);

            // Only Result and User are named for the reply, so these two are what this method asks
            // CopyTo to carry into the device response.
            return output;
        }
    }
}
