/*
 * Builds the message-library AppReqExtSetCustomApplicationSetting from the SDK interface
 * ReqSetCustomApplicationSetting. It fills a new object through CopyValue.CopyTo with a one-row
 * name table. No response conversion is defined.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtSetCustomApplicationSettingNS;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_1.Convert
{
    /// <summary>
    /// パラメータの変換クラス
    /// </summary>
    class SetCustomApplicationSettingParameter
    {
        /// <summary>
        /// AppButton is the only mapped member, with the left column on the message-library side
        /// and the right column on the SDK interface side.
        /// </summary>
        private string[,] ReqParameterTable =
        {
            { "AppReqExtSetCustomApplicationSetting.AppButton", "ReqSetCustomApplicationSetting.AppButton" }
        };

        public SetCustomApplicationSettingParameter()
        {
        }

        /// <summary>
        /// QueryメッセージからSDKIF[メソッドの引数]への変換
        /// </summary>
        /// <param name="input">Queryメッセージ</param>
        public AppReqExtSetCustomApplicationSetting ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetCustomApplicationSettingNS.ReqSetCustomApplicationSetting input)
        {
            AppReqExtSetCustomApplicationSetting req = new AppReqExtSetCustomApplicationSetting();
            CopyValue copyValue = new CopyValue();
            // true is the value that every ToReqMessage in these converters passes as the first
            // argument.
            copyValue.CopyTo(true, ReqParameterTable, input, req);
            return req;
        }
    }
}
