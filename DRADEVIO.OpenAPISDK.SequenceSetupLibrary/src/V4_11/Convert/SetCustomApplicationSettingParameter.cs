/*
 * Builds the MessageSetup5_2 SetCustomApplicationSetting request from the SDK request.
 * ToReqMessage pairs AppButton, Kind and ApplicationGroupingSetting in a path table and lets
 * CopyValue.CopyTo fill a new AppReqExtSetCustomApplicationSetting in request mode. No reply
 * conversion is defined here.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetCustomApplicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_11.Convert
{
    /// <summary>
    /// SetCustomApplicationSetting要求・応答メッセージポインタ生成クラス
    /// </summary>
    class SetCustomApplicationSettingParameter
    {
        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        private SetCustomApplicationSettingParameter()
        {
        }
       
        /// <summary>
        /// SetCustomApplicationSetting要求メッセージポインタを生成する。
        /// </summary>
        /// <param name="input">要求引数</param>
        /// <returns>SetCustomApplicationSetting要求メッセージポインタ</returns>
        public static AppReqExtSetCustomApplicationSetting ToReqMessage(ReqSetCustomApplicationSetting input)
        {
            // Three rows each map one same-named member from the SDK request to the message.
            string[,] ParameterTable = new string[,]{
                                            {"AppReqExtSetCustomApplicationSetting.AppButton",
                                             "ReqSetCustomApplicationSetting.AppButton"},
                                            {"AppReqExtSetCustomApplicationSetting.Kind",
                                             "ReqSetCustomApplicationSetting.Kind"},
                                            {"AppReqExtSetCustomApplicationSetting.ApplicationGroupingSetting",
                                             "ReqSetCustomApplicationSetting.ApplicationGroupingSetting"}
                                            };
            AppReqExtSetCustomApplicationSetting output = new AppReqExtSetCustomApplicationSetting();
            // A new CopyValue and a new output object are made on each call.
            new CopyValue().CopyTo(true, ParameterTable, input, output);

            return output;
        }
    }
}
