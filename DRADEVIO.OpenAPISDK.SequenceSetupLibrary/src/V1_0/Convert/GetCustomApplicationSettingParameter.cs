/*
 * Builds the SDK get-custom-application-setting response from the message response, copying only
 * AppButton through the table; there is no request-side method.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetCustomApplicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_0.Convert
{
    internal class GetCustomApplicationSettingParameter
    {
        /// <summary>
        /// ResメッセージとパラメータProfileの情報テーブル
        /// </summary>
        private string[,] ResParameterTable = new string[,]
        {
{"AppResExtGetCustomApplicationSetting.AppButton"                                        , "ResGetCustomApplicationSetting.AppButton"},
};

        public SequenceSetupLibrary.IF.ResGetCustomApplicationSettingNS.ResGetCustomApplicationSetting ToResSdkIF(AppResExtGetCustomApplicationSetting input)
        {
            SequenceSetupLibrary.IF.ResGetCustomApplicationSettingNS.ResGetCustomApplicationSetting resGetCustomApplicationSetting = new SequenceSetupLibrary.IF.ResGetCustomApplicationSettingNS.ResGetCustomApplicationSetting();
            CopyValue cv = new CopyValue();
            // false is the response-direction flag. A new CopyValue is made per call, so no flag
            // state carries over between conversions.
            cv.CopyTo(false, ResParameterTable, input, resGetCustomApplicationSetting);

            return resGetCustomApplicationSetting;
        }

    }
}
