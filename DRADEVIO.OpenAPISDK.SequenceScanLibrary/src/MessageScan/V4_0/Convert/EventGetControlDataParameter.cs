/*
 * Converts the get-control-data exchange: the device request, with its ObtainCondition and
 * Langcode, becomes the SDK request object, and the SDK result, with its SelectionData, becomes
 * the device response. Both methods create a new target, describe the properties with a table of
 * "Type.Property" pairs and delegate the transfer to one CopyValue.CopyTo call.
 */
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetControlDataNS;

using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetControlDataNS;

using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtGetControlDataNS;

using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetControlDataNS;


namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_0.Convert
{
    /// <summary>
    /// The class has static methods only and holds no fields. Each conversion therefore depends on
    /// nothing but its argument and its table, and calls from different threads do not interfere
    /// through this class.
    /// </summary>
    internal class EventGetControlDataParameter
    {
        /// <summary>
        /// DevReqExtGetControlDataをReqSdkIFへ変換
        /// </summary>
        /// <param name="input">Request</param>
        /// <returns>SDK I/F</returns>
        public static DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetControlDataNS.ReqGetControlData ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtGetControlDataNS.DevReqExtGetControlData input)
        {
            // コピー情報
            string[,] copyInfo = new string[,]
            {
                { "DevReqExtGetControlData.ApplicationRegistration", "ReqGetControlData.ApplicationRegistration" }
                , { "DevReqExtGetControlData.DeviceInformation", "ReqGetControlData.DeviceInformation" }
                , { "DevReqExtGetControlData.Session", "ReqGetControlData.Session" }
                , { "DevReqExtGetControlData.User", "ReqGetControlData.User" }
                , { "DevReqExtGetControlData.ObtainCondition", "ReqGetControlData.ObtainCondition" }
                , { "DevReqExtGetControlData.Langcode", "ReqGetControlData.Langcode" }
            };

            // データコピー用のオブジェクトを生成
            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetControlDataNS.ReqGetControlData output = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetControlDataNS.ReqGetControlData();

            // コピーを実行する
            new CopyValue().CopyTo(false, copyInfo, input, output);

            // The request table has six rows, and the first CopyTo argument is false, matching the
            // layout where the left column names the source message type.
            return output;
        }

        /// <summary>
        /// ResGetControlDataをDevResExtGetControlDataへ変換
        /// </summary>
        /// <param name="input">SDK I/F</param>
        /// <returns>Response</returns>
        public static DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetControlDataNS.DevResExtGetControlData ToResMessage(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetControlDataNS.ResGetControlData input)
        {
            // コピー情報
            string[,] copyInfo = new string[,]
            {
                { "DevResExtGetControlData.Result", "ResGetControlData.Result" }
                , { "DevResExtGetControlData.SelectionData", "ResGetControlData.SelectionData" }
            };

            // データコピー用のオブジェクトを生成
            DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetControlDataNS.DevResExtGetControlData output = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetControlDataNS.DevResExtGetControlData();

            // コピーを実行する
            new CopyValue().CopyTo(true, copyInfo, input, output);

            // The response table lists the target message type on the left and passes true;
            // SelectionData is the only entry besides Result.
            return output;
        }
    }
}
