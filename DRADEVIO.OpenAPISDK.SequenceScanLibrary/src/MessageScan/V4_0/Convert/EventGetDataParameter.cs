/*
 * Converts the get-data exchange: the device request becomes the SDK request object, and the SDK
 * result becomes the device response. The result can carry category lists, job ticket data,
 * messages, controls and screen directions. Each method fills a freshly created target through a
 * single CopyValue.CopyTo call driven by a table of "Type.Property" pairs.
 */
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetDataNS;

using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS;

using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtGetDataNS;

using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetDataNS;


namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_0.Convert
{
    /// <summary>
    /// Rows are read in pairs from a two-dimensional string array, one row per property. The
    /// request side uses eight rows, with the message type on the left and false as the flag.
    /// </summary>
    internal class EventGetDataParameter
    {
        /// <summary>
        /// DevReqExtGetDataをReqSdkIFへ変換
        /// </summary>
        /// <param name="input">Request</param>
        /// <returns>SDK I/F</returns>
        public static DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetDataNS.ReqGetData ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtGetDataNS.DevReqExtGetData input)
        {
            // コピー情報
            string[,] copyInfo = new string[,]
            {
                { "DevReqExtGetData.ApplicationRegistration", "ReqGetData.ApplicationRegistration" }
                , { "DevReqExtGetData.DeviceInformation", "ReqGetData.DeviceInformation" }
                , { "DevReqExtGetData.Session", "ReqGetData.Session" }
                , { "DevReqExtGetData.User", "ReqGetData.User" }
                , { "DevReqExtGetData.Screen", "ReqGetData.Screen" }
                , { "DevReqExtGetData.ControlValueList", "ReqGetData.ControlValueList" }
                , { "DevReqExtGetData.ObtainCondition", "ReqGetData.ObtainCondition" }
                , { "DevReqExtGetData.Langcode", "ReqGetData.Langcode" }
            };

            // データコピー用のオブジェクトを生成
            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetDataNS.ReqGetData output = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetDataNS.ReqGetData();

            // コピーを実行する
            new CopyValue().CopyTo(false, copyInfo, input, output);

            // Screen and ControlValueList join the usual registration, device, session and user
            // rows, together with ObtainCondition and Langcode.
            return output;
        }

        /// <summary>
        /// ResGetDataをDevResExtGetDataへ変換
        /// </summary>
        /// <param name="input">SDK I/F</param>
        /// <returns>Response</returns>
        public static DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetDataNS.DevResExtGetData ToResMessage(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.ResGetData input)
        {
            // コピー情報
            string[,] copyInfo = new string[,]
            {
                { "DevResExtGetData.Result", "ResGetData.Result" }
                , { "DevResExtGetData.Type", "ResGetData.Type" }
                , { "DevResExtGetData.CategoryList", "ResGetData.CategoryList" }
                , { "DevResExtGetData.JobTicketData", "ResGetData.JobTicketData" }
                , { "DevResExtGetData.Message", "ResGetData.Message" }
                , { "DevResExtGetData.ControlList", "ResGetData.ControlList" }
                , { "DevResExtGetData.OptionalMessageData", "ResGetData.OptionalMessageData" }
                , { "DevResExtGetData.DisplayControl", "ResGetData.DisplayControl" }
                , { "DevResExtGetData.ReturnScreen", "ResGetData.ReturnScreen" }
            };

            // データコピー用のオブジェクトを生成
            DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetDataNS.DevResExtGetData output = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetDataNS.DevResExtGetData();

            // コピーを実行する
            new CopyValue().CopyTo(true, copyInfo, input, output);

            // The response table has nine rows, with the target message type on the left and true
            // as the flag. Type, DisplayControl and ReturnScreen are listed alongside the content
            // properties. Each path string has to match a real property name by hand, as the
            // compiler does not check strings.
            return output;
        }
    }
}
