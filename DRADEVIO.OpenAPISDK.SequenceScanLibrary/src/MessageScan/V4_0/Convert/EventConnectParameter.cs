/*
 * Converts the connect exchange: the device's connect request becomes the SDK connect request and
 * the SDK's connect result becomes the device response. Each direction fills a new target object
 * by giving CopyValue.CopyTo a table of "Type.Property" pairs, with false for the request and true
 * for the response.
 */
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConnectNS;

using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResConnectNS;

using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtConnectNS;

using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtConnectNS;


namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_0.Convert
{
    /// <summary>
    /// The connect request names neither Session nor User; only ApplicationRegistration,
    /// DeviceInformation and Langcode are listed.
    /// </summary>
    internal class EventConnectParameter
    {
        /// <summary>
        /// DevReqExtConnectをReqSdkIFへ変換
        /// </summary>
        /// <param name="input">Request</param>
        /// <returns>SDK I/F</returns>
        public static DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConnectNS.ReqConnect ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtConnectNS.DevReqExtConnect input)
        {
            // コピー情報
            string[,] copyInfo = new string[,]
            {
                { "DevReqExtConnect.ApplicationRegistration", "ReqConnect.ApplicationRegistration" }
                , { "DevReqExtConnect.DeviceInformation", "ReqConnect.DeviceInformation" }
                , { "DevReqExtConnect.Langcode", "ReqConnect.Langcode" }
            };

            // データコピー用のオブジェクトを生成
            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConnectNS.ReqConnect output = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConnectNS.ReqConnect();

            // コピーを実行する
            new CopyValue().CopyTo(false, copyInfo, input, output);

            // The path strings are plain text, so the compiler does not check them against the
            // property names. A renamed property needs its row edited by hand, including the exact
            // spelling Langcode.
            return output;
        }

        /// <summary>
        /// ResConnectをDevResExtConnectへ変換
        /// </summary>
        /// <param name="input">SDK I/F</param>
        /// <returns>Response</returns>
        public static DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtConnectNS.DevResExtConnect ToResMessage(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResConnectNS.ResConnect input)
        {
            // コピー情報
            string[,] copyInfo = new string[,]
            {
                { "DevResExtConnect.Result", "ResConnect.Result" }
                , { "DevResExtConnect.Session", "ResConnect.Session" }
            };

            // データコピー用のオブジェクトを生成
            DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtConnectNS.DevResExtConnect output = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtConnectNS.DevResExtConnect();

            // コピーを実行する
            new CopyValue().CopyTo(true, copyInfo, input, output);

            // The response table names Session next to Result; among the connect mappings only the
            // response lists Session.
            return output;
        }
    }
}
