/*
 * Builds a new custom application setting message from a request by copying the AppButton path
 * through CopyValue; the private constructor leaves the static method as the only entry point.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_1.Convert
{
    /// <summary>
    /// アプリケーションカスタム画面項目設定メッセージ変換クラス
    /// </summary>
    internal class SetCustomApplicationSettingParameter
    {
        /// <summary>
        /// コンストラクタ（インスタンス化不可）
        /// </summary>
        private SetCustomApplicationSettingParameter()
        {
        }

        /// <summary>
        /// アプリケーションカスタム画面項目設定メッセージ変換関数
        /// </summary>
        /// <param name="input">アプリケーション登録リクエストメッセージ</param>
        /// <returns>アプリケーションカスタム画面項目設定メッセージ</returns>
        public static DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomApplicationSettingNS.AppReqExtSetCustomApplicationSetting ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetCustomApplicationSettingNS.ReqSetCustomApplicationSetting input)
        {
            // The single row maps the request's AppButton onto the message's AppButton; every
            // other member of the output keeps the value its constructor gives it.
            string[,] CopyPairList = new string[,]{
            {"AppReqExtSetCustomApplicationSetting.AppButton", "ReqSetCustomApplicationSetting.AppButton"}, 
            };

            // A fresh message is created on every call, so two callers never share an output
            // instance.
            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomApplicationSettingNS.AppReqExtSetCustomApplicationSetting output = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomApplicationSettingNS.AppReqExtSetCustomApplicationSetting();
            new CopyValue().CopyTo(true, CopyPairList, input, output);

            return output;
        }
    }
}
