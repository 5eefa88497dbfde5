/*
 * Converts InterruptCommunicationCheck requests and replies between the SDK interface types and
 * the MessageSetup5_2 message types. ToReqMessage copies no fields and simply returns a default
 * message. ToResSdkIF maps Result through CopyValue.CopyTo into a new
 * ResInterruptCommunicationCheck.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtInterruptCommunicationCheckNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtInterruptCommunicationCheckNS;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqInterruptCommunicationCheckNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResInterruptCommunicationCheckNS;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_11.Convert
{
    /// <summary>
    /// InterruptCommunicationCheck要求・応答メッセージポインタ生成クラス
    /// </summary>
    class InterruptCommunicationCheckParameter
    {
        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        private InterruptCommunicationCheckParameter()
        {
        }

        /// <summary>
        /// InterruptCommunicationCheck要求メッセージポインタを生成する。
        /// </summary>
        /// <param name="input">要求引数</param>
        /// <returns>InterruptCommunicationCheck要求メッセージポインタ</returns>
        public static AppReqExtInterruptCommunicationCheck ToReqMessage(ReqInterruptCommunicationCheck input)
        {
            // The input is not read, so any ReqInterruptCommunicationCheck, null included, yields
            // the same freshly constructed message.
            return new AppReqExtInterruptCommunicationCheck();
        }

        /// <summary>
        ///  InterruptCommunicationCheck応答SDKIFポインタを生成する。
        /// </summary>
        /// <param name="input">応答メッセージ</param>
        /// <returns>InterruptCommunicationCheck応答SDKIFポインタ</returns>
        public static ResInterruptCommunicationCheck ToResSdkIF(AppResExtInterruptCommunicationCheck input)
        {
            // A single row maps the reply's Result onto the Result of the SDK result.
            string[,] ParameterTable = new string[,]{
                                                {"AppResInterruptCommunicationCheck.Result",
                                                  "ResInterruptCommunicationCheck.Result"}
                                            };
            ResInterruptCommunicationCheck output = new ResInterruptCommunicationCheck();
            // false is the response-direction flag, and each call returns a new result object.
            new CopyValue().CopyTo(false, ParameterTable, input, output);

            return output;
        }
    }
}
