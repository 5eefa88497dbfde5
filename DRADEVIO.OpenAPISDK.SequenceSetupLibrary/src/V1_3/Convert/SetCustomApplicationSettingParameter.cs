/*
 * Builds the device request message that sets a custom application's app button from the
 * application-side request. ToReqMessage makes a new message and lets a CopyValue copy AppButton
 * across using the one-row table.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_3.Convert
{
    class SetCustomApplicationSettingParameter
    {
        /// <summary>
        /// Only the app button setting is sent.
        /// </summary>
        String[,] ReqParameterTable = new String[,]
		{
			{"AppReqExtSetCustomApplicationSetting.AppButton","ReqSetCustomApplicationSetting.AppButton"}
        };
        
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SetCustomApplicationSettingParameter()
        {
            
        }

        /// <summary>
        /// 要求SetCustomApplicationSettingパラメータ作成
        /// </summary>
        public DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomApplicationSettingNS.AppReqExtSetCustomApplicationSetting ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetCustomApplicationSettingNS.ReqSetCustomApplicationSetting input)
        {
            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomApplicationSettingNS.AppReqExtSetCustomApplicationSetting output = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomApplicationSettingNS.AppReqExtSetCustomApplicationSetting();

            // A new CopyValue per call keeps copy state, such as its flags, from carrying over
            // between requests.
            CopyValue cvObj = new CopyValue();
            // true marks the device message as the output of the copy.
            cvObj.CopyTo(true, ReqParameterTable, input, output);
            // Fields that have no row in the table stay at the new message's defaults.
            return output;
        }
    }
}
