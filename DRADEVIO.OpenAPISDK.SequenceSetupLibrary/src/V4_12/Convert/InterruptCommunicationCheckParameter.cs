/*
 * Converts the interrupt-communication-check exchange. The request direction only constructs a
 * default message, while the response direction maps the Result field into the SDK type through
 * CopyValue.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_12.Convert
{
    using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtInterruptCommunicationCheckNS;
    using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtInterruptCommunicationCheckNS;
    using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqInterruptCommunicationCheckNS;
    using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResInterruptCommunicationCheckNS;

    /// <summary>
    /// InterruptCommunicationCheckパラメータ変換を行うクラスです。
    /// </summary>
    internal class InterruptCommunicationCheckParameter
    {
        /// <summary>
        /// InterruptCommunicationCheckParameterクラスの新しいインスタンスを初期化します。
        /// </summary>
        private InterruptCommunicationCheckParameter() { }

        /// <summary>
        /// SDK IFから中断通信チェック要求メッセージクラスオブジェクトを生成します。
        /// </summary>
        /// <param name="input">入力となるSDK IFクラスオブジェクト</param>
        /// <returns>出力となる中断通信チェック要求メッセージクラスオブジェクト</returns>
        public static AppReqExtInterruptCommunicationCheck ToReqMessage(ReqInterruptCommunicationCheck input)
        {
            // No table or CopyValue call is used here, so the request holds only what its
            // constructor sets, whatever input contains.
            AppReqExtInterruptCommunicationCheck output = new AppReqExtInterruptCommunicationCheck();

            return output;
        }

        /// <summary>
        /// 中断通信チェック応答メッセージクラスオブジェクトからSDK IFを生成します。
        /// </summary>
        /// <param name="input">入力となる中断通信チェック応答メッセージクラスオブジェクト</param>
        /// <returns>出力となるSDK IFクラスオブジェクト</returns>
        public static ResInterruptCommunicationCheck ToResSdkIF(AppResExtInterruptCommunicationCheck input)
        {
            // A single row carries Result, with the message side in column 0 and the SDK side in
            // column 1, the same order as in the other converters.
            string[,] ParameterTable =
            {
                {"AppResInterruptCommunicationCheck.Result", "ResInterruptCommunicationCheck.Result"}
            };

            ResInterruptCommunicationCheck output = new ResInterruptCommunicationCheck();

            CopyValue copy = new CopyValue();
            // The flag is false for the message-to-SDK direction, matching every other ToResSdkIF
            // in these converters.
            bool result = copy.CopyTo(false, ParameterTable, input, output);

            return output;
        }
    }
}
