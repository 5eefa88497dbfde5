/*
 * Turns a message-library AppResExtGetCustomApplicationSetting response into the SDK interface
 * ResGetCustomApplicationSetting. A new result object is filled by CopyValue.CopyTo from a
 * single-row name table and then returned. No request conversion is defined.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetCustomApplicationSettingNS;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_1.Convert
{
    /// <summary>
    /// パラメータの変換クラス
    /// </summary>
    class GetCustomApplicationSettingParameter
    {
        /// <summary>
        /// Only AppButton is mapped, with the left column on the message-library side and the right
        /// column on the SDK interface side.
        /// </summary>
        private string[,] ResParameterTable =
        {
            { "AppResExtGetCustomApplicationSetting.AppButton", "ResGetCustomApplicationSetting.AppButton" },
        };

        public GetCustomApplicationSettingParameter()
        {
        }

        /// <summary>
        /// ResponseメッセージからSDKIF[メソッドの戻り値]への変換
        /// </summary>
        /// <param name="input">Responseメッセージ</param>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetCustomApplicationSettingNS.ResGetCustomApplicationSetting ToResSdkIF(AppResExtGetCustomApplicationSetting input)
        {
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetCustomApplicationSettingNS.ResGetCustomApplicationSetting res = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetCustomApplicationSettingNS.ResGetCustomApplicationSetting();
            CopyValue copyValue = new CopyValue();
            // false is the value that each ToResSdkIF in these converters passes as the first
            // argument.
            copyValue.CopyTo(false, ResParameterTable, input, res);
            return res;
        }
    }
}
