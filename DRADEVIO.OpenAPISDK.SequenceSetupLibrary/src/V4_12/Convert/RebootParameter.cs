/*
 * Builds the reboot request message from the SDK request, copying only the application
 * registration through CopyValue; no response conversion is provided here.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_12.Convert
{
    using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtRebootNS;
    using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqRebootNS;

    /// <summary>
    /// Rebootパラメータ変換を行うクラスです。
    /// </summary>
    internal class RebootParameter
    {
        /// <summary>
        /// RebootParameterクラスの新しいインスタンスを初期化します。
        /// </summary>
        private RebootParameter() { }

        /// <summary>
        /// SDK IFから再起動要求メッセージクラスオブジェクトを生成します。
        /// </summary>
        /// <param name="input">入力となるSDK IFクラスオブジェクト</param>
        /// <returns>出力となる再起動要求メッセージクラスオブジェクト</returns>
        public static AppReqExtReboot ToReqMessage(ReqReboot input)
        {
            // The single row maps ApplicationRegistration, with the message path first and the SDK
            // path second.
            string[,] ParameterTable =
            {
                { "AppReqExtReboot.ApplicationRegistration", "ReqReboot.ApplicationRegistration" }
            };

            AppReqExtReboot output = new AppReqExtReboot();

            CopyValue copy = new CopyValue();
            // A fresh CopyValue for each call keeps this static method free of shared state.
            bool result = copy.CopyTo(true, ParameterTable, input, output);

            return output;
        }
    }
}
