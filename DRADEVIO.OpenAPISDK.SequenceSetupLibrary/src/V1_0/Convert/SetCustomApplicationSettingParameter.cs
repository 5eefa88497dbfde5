/*
 * Builds the MessageSetup5_2 set-custom-application-setting request from the SDK request, copying
 * AppButton through a one-row table; there is no response conversion.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomApplicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_0.Convert
{
    internal class SetCustomApplicationSettingParameter
    {
        /// <summary>
        /// ReqメッセージとパラメータProfileの情報テーブル
        /// </summary>
        private string[,] ReqParameterTable = new string[,]
        {
{"AppReqExtSetCustomApplicationSetting.AppButton"                         ,   "ReqSetCustomApplicationSetting.AppButton"},
};

        public AppReqExtSetCustomApplicationSetting ToReqMessage(SequenceSetupLibrary.IF.ReqSetCustomApplicationSettingNS.ReqSetCustomApplicationSetting input)
        {
            AppReqExtSetCustomApplicationSetting output1 = new AppReqExtSetCustomApplicationSetting();
            CopyValue cv = new CopyValue();
            // true selects the direction in which the message object is the one filled.
            cv.CopyTo(true, ReqParameterTable, input, output1);

            return output1;
        }

    }
}
