/*
 * Converts a reboot request from the public SDK type into the internal message type. Only
 * ApplicationRegistration is listed for copying, and the result is a new message filled by
 * CopyValue.CopyTo. The class has a single conversion method and no state.
 */
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtRebootNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqRebootNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_6.Convert
{
    /// <summary>
    /// リブートパラメータ
    /// </summary>
    class RebootParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        private RebootParameter() { }


        /// <summary>
        /// SDK公開IFのリクエストを、SDK本体間通信IFのリクエストに変換する
        /// </summary>
        /// <param name="input">SDK公開IF</param>
        /// <returns>SDK本体間通信IF</returns>
        public static AppReqExtReboot ToReqMessage(ReqReboot input)
        {
            string[,] dicCntrl = new string[,]
            {
                { "AppReqExtReboot.ApplicationRegistration", "ReqReboot.ApplicationRegistration" },
            };

            AppReqExtReboot output = new AppReqExtReboot();
            // true because the left-column type, AppReqExtReboot, is the object being filled.
            new CopyValue().CopyTo(true, dicCntrl, input, output);

            return output;
        }
    }
}
