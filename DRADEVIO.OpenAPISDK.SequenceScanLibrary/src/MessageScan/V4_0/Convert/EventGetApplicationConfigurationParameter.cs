/*
 * Carries the get-application-configuration exchange across the two type families: the device
 * request becomes the SDK request object and the SDK result becomes the device response. Each
 * method builds a path table, constructs an empty target and makes one CopyValue.CopyTo call,
 * passing false for the request direction and true for the response direction.
 */
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetApplicationConfigurationNS;

using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetApplicationConfigurationNS;

using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtGetApplicationConfigurationNS;

using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetApplicationConfigurationNS;


namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_0.Convert
{
    /// <summary>
    /// Each row pairs a path on one type with a path on the other, written as the type name, a dot
    /// and the property name. In the request table the left entry is the source type; in the
    /// response table the left entry is the target type.
    /// </summary>
    internal class EventGetApplicationConfigurationParameter
    {
        /// <summary>
        /// DevReqExtGetApplicationConfigurationをReqSdkIFへ変換
        /// </summary>
        /// <param name="input">Request</param>
        /// <returns>SDK I/F</returns>
        public static DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetApplicationConfigurationNS.ReqGetApplicationConfiguration ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtGetApplicationConfigurationNS.DevReqExtGetApplicationConfiguration input)
        {
            // コピー情報
            string[,] copyInfo = new string[,]
            {
                { "DevReqExtGetApplicationConfiguration.ApplicationRegistration", "ReqGetApplicationConfiguration.ApplicationRegistration" }
                , { "DevReqExtGetApplicationConfiguration.DeviceInformation", "ReqGetApplicationConfiguration.DeviceInformation" }
                , { "DevReqExtGetApplicationConfiguration.Session", "ReqGetApplicationConfiguration.Session" }
                , { "DevReqExtGetApplicationConfiguration.User", "ReqGetApplicationConfiguration.User" }
            };

            // データコピー用のオブジェクトを生成
            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetApplicationConfigurationNS.ReqGetApplicationConfiguration output = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetApplicationConfigurationNS.ReqGetApplicationConfiguration();

            // コピーを実行する
            new CopyValue().CopyTo(false, copyInfo, input, output);

            // Four request properties are named: ApplicationRegistration, DeviceInformation,
            // Session and User.
            return output;
        }

        /// <summary>
        /// ResGetApplicationConfigurationをDevResExtGetApplicationConfigurationへ変換
        /// </summary>
        /// <param name="input">SDK I/F</param>
        /// <returns>Response</returns>
        public static DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetApplicationConfigurationNS.DevResExtGetApplicationConfiguration ToResMessage(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetApplicationConfigurationNS.ResGetApplicationConfiguration input)
        {
            // コピー情報
            string[,] copyInfo = new string[,]
            {
                { "DevResExtGetApplicationConfiguration.Result", "ResGetApplicationConfiguration.Result" }
                , { "DevResExtGetApplicationConfiguration.ImageTransferProtocolSetting", "ResGetApplicationConfiguration.ImageTransferProtocolSetting" }
            };

            // データコピー用のオブジェクトを生成
            DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetApplicationConfigurationNS.DevResExtGetApplicationConfiguration output = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetApplicationConfigurationNS.DevResExtGetApplicationConfiguration();

            // コピーを実行する
            new CopyValue().CopyTo(true, copyInfo, input, output);

            // ImageTransferProtocolSetting is the one response property named beyond Result. The
            // target object is created here before CopyTo runs, so the returned reference is never
            // null.
            return output;
        }
    }
}
