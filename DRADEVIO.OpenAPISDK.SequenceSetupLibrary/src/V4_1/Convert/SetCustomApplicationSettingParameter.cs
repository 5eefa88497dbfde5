/*
 * Builds the custom application setting request message by passing a one-row member-name table and
 * a new message object to CopyValue.CopyTo; AppButton is the only member mapped.
 */
using System;
using System.Collections.Generic;

using ReqMessageSetCustomApplicationSettingIf = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetCustomApplicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_1.Convert
{
    class SetCustomApplicationSettingParameter
    {
        /// <summary>
        /// インスタンス生成禁止
        /// </summary>
        private SetCustomApplicationSettingParameter() { }

        /// <summary>
        /// SetCustomApplicationSetting用適合クラスに変換する
        /// </summary>
        /// <param name="input">SetCustomApplicationSetting用基本パラメータ保持クラス</param>
        /// <returns>SetCustomApplicationSetting用適合クラス</returns>
        public static ReqMessageSetCustomApplicationSettingIf.AppReqExtSetCustomApplicationSetting ToReqMessage(ReqSetCustomApplicationSetting input)
        {
            // AppButton is the only member this table pairs, so it is the only input member named
            // to CopyTo.
            string[,] ParameterTable = {
                {"AppReqExtSetCustomApplicationSetting.AppButton", "ReqSetCustomApplicationSetting.AppButton"}
            };

            ReqMessageSetCustomApplicationSettingIf.AppReqExtSetCustomApplicationSetting output
                = new ReqMessageSetCustomApplicationSettingIf.AppReqExtSetCustomApplicationSetting();

            //コピー系の処理は CopyValueクラスを通して行うように統一する

            CopyValue ClassCopyVal = new CopyValue();
            // The returned object holds whatever CopyTo set, and no member is assigned here after
            // the copy.
            ClassCopyVal.CopyTo(true, ParameterTable, input, output);
            return output;
        }
    }
}
