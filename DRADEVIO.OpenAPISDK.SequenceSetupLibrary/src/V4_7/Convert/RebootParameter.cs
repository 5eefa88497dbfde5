/*
 * Builds the MessageSetup5_2Library reboot request from the SequenceSetupLibrary ReqReboot by
 * copying its ApplicationRegistration through CopyValue.CopyTo. The class is static-only with a
 * private constructor.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_7.Convert {
    /// <summary>
    /// Rebootのパラメータをコンバートします。
    /// </summary>
    internal class RebootParameter {
        /// <summary>
        /// コンストラクタです奥
        /// </summary>
        private RebootParameter() {
            // プログラム領域
        }
        /// <summary>
        /// 要求SDKからSDK内管理クラスにコンバートします。
        /// </summary>
        /// <param name="input">要求SDK</param>
        /// <returns>SDK内管理クラス</returns>
        public static DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtRebootNS.AppReqExtReboot ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqRebootNS.ReqReboot input) {
            // There is a single row: ApplicationRegistration is the only property carried across
            // by this table, so nothing else on ReqReboot is transferred through it.
            string[,] ParameterTable = {
                { "AppReqExtReboot.ApplicationRegistration", "ReqReboot.ApplicationRegistration" }
            };

            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtRebootNS.AppReqExtReboot output = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtRebootNS.AppReqExtReboot();

            // パラメータごとの設定
            new CopyValue().CopyTo(true, ParameterTable, input, output);

            return output;
        }
    }
}
