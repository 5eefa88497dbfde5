/*
 * Converts confirm-start-job traffic between the message library and the SDK, turning the message
 * request into an SDK request and the SDK response back into a message response. Each method fills
 * a two-column table of member paths, creates an empty target and lets a fresh CopyValue instance
 * carry the values across, passing false for message input and true for SDK input. No state is
 * kept, so each call is independent.
 */
namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_6.Convert
{
    /// <summary>
    /// Convert関連第2章付録9.2を参照
    /// </summary>
    internal class EventConfirmStartJobParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public EventConfirmStartJobParameter()
        {
        }

        #region メソッド
        /// <summary>
        /// MessageScanBrowser4.6.1.DevReqExtConfirmStartJobオブジェクトからReqSdkIF.ReqConfirmStartJobオブジェクトへ変換を行う
        /// </summary>
        /// <param name="input">MessageScanBrowser4.6.1.DevReqExtConfirmStartJobオブジェクト</param>
        /// <returns>ReqSdkIF.ReqConfirmStartJobオブジェクト</returns>
        public static DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConfirmStartJobNS.ReqConfirmStartJob ToReqSdkIF(MessageScanBrowser3_6Library.IF.DevReqExtConfirmStartJobNS.DevReqExtConfirmStartJob input)
        {
            // Five members are mapped, ending with Preview; the message-side input type is named
            // in the first column and the SDK result in the second.
            string[,] list = new string[,]{
                {"DevReqExtConfirmStartJob.ApplicationRegistration", "ReqConfirmStartJob.ApplicationRegistration"},
                {"DevReqExtConfirmStartJob.DeviceInformation", "ReqConfirmStartJob.DeviceInformation"},
                {"DevReqExtConfirmStartJob.User", "ReqConfirmStartJob.User"},
                {"DevReqExtConfirmStartJob.Session", "ReqConfirmStartJob.Session"},
                {"DevReqExtConfirmStartJob.Preview","ReqConfirmStartJob.Preview"}
            };

            IF.ReqConfirmStartJobNS.ReqConfirmStartJob result = new IF.ReqConfirmStartJobNS.ReqConfirmStartJob();
            CopyValue copyVal = new CopyValue();
            // The flag is false because the input comes from the message library.
            copyVal.CopyTo(false, list, input, result);
            return result;
        }

        /// <summary>
        /// ResSdkIF.ResConfirmStartJobオブジェクトからMessageScanBrowser4.6.1.DevResExtConfirmStartJobオブジェクトへ変換を行う
        /// </summary>
        /// <param name="input">ResSdkIF.ResConfirmStartJobオブジェクト</param>
        /// <returns>MessageScanBrowser4.6.1.DevResExtConfirmStartJobオブジェクト</returns>
        public static MessageScanBrowser3_6Library.IF.DevResExtConfirmStartJobNS.DevResExtConfirmStartJob ToResMessage(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResConfirmStartJobNS.ResConfirmStartJob input)
        {
            // Only Result and DisplayError are mapped back; the first column names the
            // message-side result members even though that type is the target here.
            string[,] list = new string[,]{
                {"DevResExtConfirmStartJob.Result", "ResConfirmStartJob.Result"},
                {"DevResExtConfirmStartJob.DisplayError", "ResConfirmStartJob.DisplayError"}
            };

            MessageScanBrowser3_6Library.IF.DevResExtConfirmStartJobNS.DevResExtConfirmStartJob result = new MessageScanBrowser3_6Library.IF.DevResExtConfirmStartJobNS.DevResExtConfirmStartJob();
            CopyValue copyVal = new CopyValue();
            // The flag is true because the input is the SDK response.
            copyVal.CopyTo(true, list, input, result);
            return result;
        }
        #endregion
    }
}
