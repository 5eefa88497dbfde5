/*
 * Builds the SetIcon request message from the SDK request. A seven-row path table drives
 * CopyValue.CopyTo for the registration, icon type, the three icon fields, file name,
 * theSignedForm and group icon, and FileStream is then assigned directly because the table has no
 * row for it.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_9.Convert
{
    /// <summary>
    /// SetIconパラメータ変換クラス
    /// </summary>
    internal class SetIconParameter
    {
        /// <summary>
        /// SetIconパラメータ変換クラス
        /// </summary>
        private SetIconParameter()
        {
        }

        /// <summary>
        /// SetIconリクエストメッセージを作成します
        /// </summary>
        /// <param name="input">入力値</param>
        /// <returns>メッセージ</returns>
        public static DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetIconNS.AppReqExtSetIcon ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetIconNS.ReqSetIcon input)
		{
			string[,] ParameterTable = new string[,] {
					{ "AppReqExtSetIcon.ApplicationRegistration", "ReqSetIcon.ApplicationRegistration" }
					, { "AppReqExtSetIcon.IconType", "ReqSetIcon.IconType" }
					, { "AppReqExtSetIcon.ApplicationLogoIcon", "ReqSetIcon.ApplicationLogoIcon" }
					, { "AppReqExtSetIcon.CommonIcon", "ReqSetIcon.CommonIcon" }
					, { "AppReqExtSetIcon.FileName", "ReqSetIcon.FileName" }
					, { "AppReqExtSetIcon.theSignedForm", "ReqSetIcon.theSignedForm" }
					, { "AppReqExtSetIcon.GroupIcon", "ReqSetIcon.GroupIcon" }
			};
			MessageSetup5_2Library.IF.AppReqExtSetIconNS.AppReqExtSetIcon output = new MessageSetup5_2Library.IF.AppReqExtSetIconNS.AppReqExtSetIcon();
			CopyValue copyValue = new CopyValue();
			copyValue.CopyTo(true, ParameterTable, input, output);
			// This assignment comes after CopyTo, so the message ends up holding the input's
			// FileStream value itself.
			output.FileStream = input.FileStream;

			return output;
		}
	}
}
