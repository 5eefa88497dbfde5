/*
 * Builds the SetCustomApplicationSetting request message from the SDK request by creating an empty
 * message and letting CopyValue.CopyTo copy the AppButton, Kind and ApplicationGroupingSetting
 * paths listed in a three-row table. The static method has no other steps, and the private
 * constructor keeps the class from being instantiated elsewhere.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_9.Convert
{
    /// <summary>
    /// SetCustomApplicationSettingパラメータ変換クラス
    /// </summary>
    internal class SetCustomApplicationSettingParameter
    {
        /// <summary>
        /// SetCustomApplicationSettingパラメータ変換クラス
        /// </summary>
        private SetCustomApplicationSettingParameter()
        {
        }

        /// <summary>
        /// SetCustomApplicationSettingリクエストメッセージを作成します
        /// </summary>
        /// <param name="input">入力値</param>
        /// <returns>メッセージ</returns>
        public static DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomApplicationSettingNS.AppReqExtSetCustomApplicationSetting ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetCustomApplicationSettingNS.ReqSetCustomApplicationSetting input)
		{
			// In each row the left path is the message field being written and the right path is
			// the SDK field it is taken from.
			string[,] ParameterTable = new string[,] {
					{ "AppReqExtSetCustomApplicationSetting.AppButton", "ReqSetCustomApplicationSetting.AppButton" }
					, { "AppReqExtSetCustomApplicationSetting.Kind", "ReqSetCustomApplicationSetting.Kind" }
					, { "AppReqExtSetCustomApplicationSetting.ApplicationGroupingSetting", "ReqSetCustomApplicationSetting.ApplicationGroupingSetting" }
			};
			MessageSetup5_2Library.IF.AppReqExtSetCustomApplicationSettingNS.AppReqExtSetCustomApplicationSetting output = new MessageSetup5_2Library.IF.AppReqExtSetCustomApplicationSettingNS.AppReqExtSetCustomApplicationSetting();
			CopyValue copyValue = new CopyValue();
			copyValue.CopyTo(true, ParameterTable, input, output);

			return output;
		}
	}
}
