/*
 * Converts the interrupt-communication-check exchange between the public SDK types and the
 * internal message types. The request direction returns a freshly constructed message without
 * reading any field of the input. The response direction fills a new public response from a
 * one-row table through CopyValue.CopyTo.
 */
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtInterruptCommunicationCheckNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtInterruptCommunicationCheckNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqInterruptCommunicationCheckNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResInterruptCommunicationCheckNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_6.Convert
{
    /// <summary>
    /// 本体通信チェック中断を移動するためのクラス.cs
    /// </summary>
    class InterruptCommunicationCheckParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        private InterruptCommunicationCheckParameter() { }

        /// <summary>
        /// SDK公開IFのリクエストを、SDK本体間通信IFのリクエストに変換する
        /// </summary>
        /// <param name="input">SDK公開IF</param>
        /// <returns>SDK本体間通信IF</returns>
        public static AppReqExtInterruptCommunicationCheck ToReqMessage(ReqInterruptCommunicationCheck input)
        {

            // No fields are copied, so every property of the returned message keeps whatever value
            // its constructor gives it.
            AppReqExtInterruptCommunicationCheck output = new AppReqExtInterruptCommunicationCheck();

            return output;
        }
        /// <summary>
        /// SDK本体間通信IFのレスポンスを、SDK公開IFのレスポンスに変換する
        /// </summary>
        /// <param name="input">SDK本体間通信IF</param>
        /// <returns>SDK公開IF</returns>
        public static ResInterruptCommunicationCheck ToResSdkIF(AppResExtInterruptCommunicationCheck input)
        {
            string[,] dicCntrl = new string[,]
            {
                { "AppResInterruptCommunicationCheck.Result", "ResInterruptCommunicationCheck.Result" },
            };

            ResInterruptCommunicationCheck output = new ResInterruptCommunicationCheck();
            // Only the Result row is supplied. false is passed, as in the other response
            // conversions, where the internal message is the source.
            new CopyValue().CopyTo(false, dicCntrl, input, output);

            return output;
        }
    }
}
