/*
 * Builds the Reboot request message from the SDK ReqReboot by copying ApplicationRegistration
 * through a one-row CopyValue path table; the class is static-only with a private constructor.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_9.Convert
{
    /// <summary>
    /// Rebootパラメータ変換クラス
    /// </summary>
    internal class RebootParameter
    {
        /// <summary>
        /// Rebootパラメータ変換クラス
        /// </summary>
        private RebootParameter()
        {
        }

        /// <summary>
        /// Rebootリクエストメッセージを作成します
        /// </summary>
        /// <param name="input">入力値</param>
        /// <returns>メッセージ</returns>
        public static DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtRebootNS.AppReqExtReboot ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqRebootNS.ReqReboot input)
		{
			// ApplicationRegistration is the only path listed for this request.
			string[,] ParameterTable = new string[,] {
					{ "AppReqExtReboot.ApplicationRegistration", "ReqReboot.ApplicationRegistration" }
			};
			MessageSetup5_2Library.IF.AppReqExtRebootNS.AppReqExtReboot output = new MessageSetup5_2Library.IF.AppReqExtRebootNS.AppReqExtReboot();
			CopyValue copyValue = new CopyValue();
			copyValue.CopyTo(true, ParameterTable, input, output);

			return output;
		}
	}
}
