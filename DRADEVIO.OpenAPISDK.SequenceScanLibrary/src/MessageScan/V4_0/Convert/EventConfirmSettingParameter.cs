/*
 * Maps the confirm-setting exchange between the device message types and the SDK types: the
 * request message becomes the SDK request object and the SDK result becomes the response message.
 * Each method pairs a name table with a fresh target object and a single CopyValue.CopyTo call, so
 * the table alone decides which properties are named to the copy.
 */
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConfirmSettingNS;

using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResConfirmSettingNS;

using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtConfirmSettingNS;

using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtConfirmSettingNS;


namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_0.Convert
{
    /// <summary>
    /// The request table lists seven properties, among them CategoryNode, JobTicket and
    /// CustomValue, with the message type on the left and the flag false. The response table puts
    /// the message type on the left instead and passes true.
    /// </summary>
    internal class EventConfirmSettingParameter
    {
        /// <summary>
        /// DevReqExtConfirmSettingをReqSdkIFへ変換
        /// </summary>
        /// <param name="input">Request</param>
        /// <returns>SDK I/F</returns>
        public static DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConfirmSettingNS.ReqConfirmSetting ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtConfirmSettingNS.DevReqExtConfirmSetting input)
        {
            // コピー情報
            string[,] copyInfo = new string[,]
            {
                { "DevReqExtConfirmSetting.ApplicationRegistration", "ReqConfirmSetting.ApplicationRegistration" }
                , { "DevReqExtConfirmSetting.DeviceInformation", "ReqConfirmSetting.DeviceInformation" }
                , { "DevReqExtConfirmSetting.CategoryNode", "ReqConfirmSetting.CategoryNode" }
                , { "DevReqExtConfirmSetting.JobTicket", "ReqConfirmSetting.JobTicket" }
                , { "DevReqExtConfirmSetting.Session", "ReqConfirmSetting.Session" }
                , { "DevReqExtConfirmSetting.User", "ReqConfirmSetting.User" }
                , { "DevReqExtConfirmSetting.CustomValue", "ReqConfirmSetting.CustomValue" }
            };

            // データコピー用のオブジェクトを生成
            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConfirmSettingNS.ReqConfirmSetting output = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConfirmSettingNS.ReqConfirmSetting();

            // コピーを実行する
            new CopyValue().CopyTo(false, copyInfo, input, output);

            // Both methods create their table and CopyValue instance per call, so concurrent calls
            // share no copy state through this class.
            return output;
        }

        /// <summary>
        /// ResConfirmSettingをDevResExtConfirmSettingへ変換
        /// </summary>
        /// <param name="input">SDK I/F</param>
        /// <returns>Response</returns>
        public static DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtConfirmSettingNS.DevResExtConfirmSetting ToResMessage(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResConfirmSettingNS.ResConfirmSetting input)
        {
            // コピー情報
            string[,] copyInfo = new string[,]
            {
                { "DevResExtConfirmSetting.Result", "ResConfirmSetting.Result" }
            };

            // データコピー用のオブジェクトを生成
            DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtConfirmSettingNS.DevResExtConfirmSetting output = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtConfirmSettingNS.DevResExtConfirmSetting();

            // コピーを実行する
            new CopyValue().CopyTo(true, copyInfo, input, output);

            // The response carries a single entry, Result, so a one-row table still goes through
            // the same CopyTo path as the larger ones.
            return output;
        }
    }
}
