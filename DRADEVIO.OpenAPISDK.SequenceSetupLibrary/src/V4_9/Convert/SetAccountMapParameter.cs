/*
 * Builds the SetAccountMap request by copying the table-listed members of the interface request
 * into a new message object.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_9.Convert
{
    /// <summary>
    /// SetAccountMapパラメータ変換クラス
    /// </summary>
    internal class SetAccountMapParameter
    {
        /// <summary>
        /// SetAccountMapパラメータ変換クラス
        /// </summary>
        private SetAccountMapParameter()
        {
        }

        /// <summary>
        /// SetAccountMapリクエストメッセージを作成します
        /// </summary>
        /// <param name="input">入力値</param>
        /// <returns>メッセージ</returns>
        public static DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetAccountMapNS.AppReqExtSetAccountMap ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetAccountMapNS.ReqSetAccountMap input)
		{
			// This table covers the registration, the special user type and the account map
			// itself.
			string[,] ParameterTable = new string[,] {
					{ "AppReqExtSetAccountMap.ApplicationRegistration", "ReqSetAccountMap.ApplicationRegistration" }
					, { "AppReqExtSetAccountMap.SpecialUserType", "ReqSetAccountMap.SpecialUserType" }
					, { "AppReqExtSetAccountMap.AccountMap", "ReqSetAccountMap.AccountMap" }
			};
			// The message starts as a new object, so any member without a table row keeps the
			// message type's default.
			MessageSetup5_2Library.IF.AppReqExtSetAccountMapNS.AppReqExtSetAccountMap output = new MessageSetup5_2Library.IF.AppReqExtSetAccountMapNS.AppReqExtSetAccountMap();
			CopyValue copyValue = new CopyValue();
			// With the true flag, CopyTo reads each row's second path from input and writes it to
			// the row's first path on output.
			copyValue.CopyTo(true, ParameterTable, input, output);

			// Nothing is assigned by hand after the copy, so the table alone decides what the
			// request carries.
			return output;
		}
	}
}
