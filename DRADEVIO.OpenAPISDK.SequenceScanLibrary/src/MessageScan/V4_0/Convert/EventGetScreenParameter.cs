/*
 * Converts the get-screen exchange: the device's screen request, including its EventInfo, becomes
 * the SDK request object, and the SDK result becomes the device response carrying Result, Screen
 * and PreCheck. Both methods construct an empty target, pass it with the input and a path table to
 * CopyValue.CopyTo, and return the target.
 */
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetScreenNS;

using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetScreenNS;

using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtGetScreenNS;

using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetScreenNS;


namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_0.Convert
{
    /// <summary>
    /// The request table has six rows, with the message type in the left column, and uses false;
    /// the response table reverses the columns and uses true.
    /// </summary>
    internal class EventGetScreenParameter
    {
        /// <summary>
        /// DevReqExtGetScreenをReqSdkIFへ変換
        /// </summary>
        /// <param name="input">Request</param>
        /// <returns>SDK I/F</returns>
        public static DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetScreenNS.ReqGetScreen ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtGetScreenNS.DevReqExtGetScreen input)
        {
            // コピー情報
            string[,] copyInfo = new string[,]
            {
                { "DevReqExtGetScreen.ApplicationRegistration", "ReqGetScreen.ApplicationRegistration" }
                , { "DevReqExtGetScreen.DeviceInformation", "ReqGetScreen.DeviceInformation" }
                , { "DevReqExtGetScreen.Session", "ReqGetScreen.Session" }
                , { "DevReqExtGetScreen.User", "ReqGetScreen.User" }
                , { "DevReqExtGetScreen.EventInfo", "ReqGetScreen.EventInfo" }
                , { "DevReqExtGetScreen.Langcode", "ReqGetScreen.Langcode" }
            };

            // データコピー用のオブジェクトを生成
            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetScreenNS.ReqGetScreen output = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetScreenNS.ReqGetScreen();

            // コピーを実行する
            new CopyValue().CopyTo(false, copyInfo, input, output);

            // Among these converters, EventInfo appears only in this request mapping. The other
            // rows repeat the registration, device, session, user and language set.
            return output;
        }

        /// <summary>
        /// ResGetScreenをDevResExtGetScreenへ変換
        /// </summary>
        /// <param name="input">SDK I/F</param>
        /// <returns>Response</returns>
        public static DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetScreenNS.DevResExtGetScreen ToResMessage(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetScreenNS.ResGetScreen input)
        {
            // コピー情報
            string[,] copyInfo = new string[,]
            {
                { "DevResExtGetScreen.Result", "ResGetScreen.Result" }
                , { "DevResExtGetScreen.Screen", "ResGetScreen.Screen" }
                , { "DevResExtGetScreen.PreCheck", "ResGetScreen.PreCheck" }
            };

            // データコピー用のオブジェクトを生成
            DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetScreenNS.DevResExtGetScreen output = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetScreenNS.DevResExtGetScreen();

            // コピーを実行する
            new CopyValue().CopyTo(true, copyInfo, input, output);

            // PreCheck is listed after Screen, and the rows are handed to CopyTo in the order
            // written in the table.
            return output;
        }
    }
}
