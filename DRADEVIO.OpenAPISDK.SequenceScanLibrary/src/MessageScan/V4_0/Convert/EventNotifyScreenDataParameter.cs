/*
 * Converts the notify-screen-data exchange: the device request, with its Screen and
 * ControlValueList, becomes the SDK request object, and the SDK result becomes a response message
 * that names only Result. Each method builds a path table, creates a new target and makes one
 * CopyValue.CopyTo call, with false for the request and true for the response.
 */
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqNotifyScreenDataNS;

using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResNotifyScreenDataNS;

using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtNotifyScreenDataNS;

using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtNotifyScreenDataNS;


namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_0.Convert
{
    /// <summary>
    /// Among these converters, only this class declares a private constructor, so it cannot be
    /// instantiated from outside and is reached through its static methods.
    /// </summary>
    internal class EventNotifyScreenDataParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        private EventNotifyScreenDataParameter()
        {
        }

        /// <summary>
        /// DevReqExtNotifyScreenDataをReqSdkIFへ変換
        /// </summary>
        /// <param name="input">Request</param>
        /// <returns>SDK I/F</returns>
        public static DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqNotifyScreenDataNS.ReqNotifyScreenData ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtNotifyScreenDataNS.DevReqExtNotifyScreenData input)
        {
            // コピー情報
            string[,] copyInfo = new string[,]
            {
                { "DevReqExtNotifyScreenData.ApplicationRegistration", "ReqNotifyScreenData.ApplicationRegistration" }
                , { "DevReqExtNotifyScreenData.DeviceInformation", "ReqNotifyScreenData.DeviceInformation" }
                , { "DevReqExtNotifyScreenData.Session", "ReqNotifyScreenData.Session" }
                , { "DevReqExtNotifyScreenData.User", "ReqNotifyScreenData.User" }
                , { "DevReqExtNotifyScreenData.Screen", "ReqNotifyScreenData.Screen" }
                , { "DevReqExtNotifyScreenData.ControlValueList", "ReqNotifyScreenData.ControlValueList" }
            };

            // データコピー用のオブジェクトを生成
            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqNotifyScreenDataNS.ReqNotifyScreenData output = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqNotifyScreenDataNS.ReqNotifyScreenData();

            // コピーを実行する
            new CopyValue().CopyTo(false, copyInfo, input, output);

            // The request table has six rows, with the message type on the left. It names the same
            // properties as the get-data request without ObtainCondition and Langcode.
            return output;
        }

        /// <summary>
        /// ResNotifyScreenDataをDevResExtNotifyScreenDataへ変換
        /// </summary>
        /// <param name="input">SDK I/F</param>
        /// <returns>Response</returns>
        public static DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtNotifyScreenDataNS.DevResExtNotifyScreenData ToResMessage(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResNotifyScreenDataNS.ResNotifyScreenData input)
        {
            // コピー情報
            string[,] copyInfo = new string[,]
            {
                { "DevResExtNotifyScreenData.Result", "ResNotifyScreenData.Result" }
            };

            // データコピー用のオブジェクトを生成
            DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtNotifyScreenDataNS.DevResExtNotifyScreenData output = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtNotifyScreenDataNS.DevResExtNotifyScreenData();

            // コピーを実行する
            new CopyValue().CopyTo(true, copyInfo, input, output);

            // The reply table has a single Result row, with the target message type on the left as
            // in every true-flag call among these converters.
            return output;
        }
    }
}
