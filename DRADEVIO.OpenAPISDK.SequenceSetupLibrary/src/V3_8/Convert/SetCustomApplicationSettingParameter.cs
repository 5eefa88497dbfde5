/*
 * Builds an AppReqExtSetCustomApplicationSetting message from a ReqSetCustomApplicationSetting
 * request. The static ToReqMessage copies the AppButton member through a one-row CopyValue table
 * into a new output.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomApplicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_8.Convert
{
    class SetCustomApplicationSettingParameter
    {

        private SetCustomApplicationSettingParameter()
        {
        }

        /// <summary>
        /// convert from ReqSetCustomApplicationSetting to AppReqExtSetCustomApplicationSetting.
        /// </summary>
        /// <param name="input"></param>
        public static AppReqExtSetCustomApplicationSetting ToReqMessage(ReqSetCustomApplicationSetting input)
        {
            // A single row pairs the message's AppButton (left) with the request's AppButton
            // (right). The array is rebuilt on each call.
            string[,] table = new string[,] {
				{"AppReqExtSetCustomApplicationSetting.AppButton",		"ReqSetCustomApplicationSetting.AppButton"}
			};

            AppReqExtSetCustomApplicationSetting output = new AppReqExtSetCustomApplicationSetting();
            CopyValue cp = new CopyValue();

            //Copy value from input to output.
            cp.CopyTo(true, table, input, output);
			
			return output;
		}
    }
}
