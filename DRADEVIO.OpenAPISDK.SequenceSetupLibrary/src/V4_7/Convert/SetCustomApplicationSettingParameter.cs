/*
 * Builds the MessageSetup5_2Library SetCustomApplicationSetting request from the
 * SequenceSetupLibrary request by running one CopyValue.CopyTo call over a three-row path table.
 * The class has only a static method and a private constructor.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetCustomApplicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_7.Convert {
    /// <summary>
    /// SetCustomApplicationSettingのパラメータをコンバートします。
    /// </summary>
    internal class SetCustomApplicationSettingParameter {
        /// <summary>
        /// コンストラクタです奥
        /// </summary>
        private SetCustomApplicationSettingParameter() {
            // プログラム領域
        }
        /// <summary>
        /// 要求SDKからSDK内管理クラスにコンバートします。
        /// </summary>
        /// <param name="input">要求SDK</param>
        /// <returns>SDK内管理クラス</returns>
        public static DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomApplicationSettingNS.AppReqExtSetCustomApplicationSetting ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetCustomApplicationSettingNS.ReqSetCustomApplicationSetting input) {
            // AppButton, Kind and ApplicationGroupingSetting are the properties carried across;
            // the first column names the MessageSetup5_2Library side and the second names the
            // SequenceSetupLibrary side.
            string[,] ParameterTable = {
                { "AppReqExtSetCustomApplicationSetting.AppButton", "ReqSetCustomApplicationSetting.AppButton" },
                { "AppReqExtSetCustomApplicationSetting.Kind", "ReqSetCustomApplicationSetting.Kind" },
                { "AppReqExtSetCustomApplicationSetting.ApplicationGroupingSetting", "ReqSetCustomApplicationSetting.ApplicationGroupingSetting" }
            };

            // A new request object is created for every call, and the caller then owns it.
            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomApplicationSettingNS.AppReqExtSetCustomApplicationSetting output = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomApplicationSettingNS.AppReqExtSetCustomApplicationSetting();

            // パラメータごとの設定
            new CopyValue().CopyTo(true, ParameterTable, input, output);

            // Returned right after CopyTo has run; no fields are set afterwards.
            return output;
        }
    }
}
