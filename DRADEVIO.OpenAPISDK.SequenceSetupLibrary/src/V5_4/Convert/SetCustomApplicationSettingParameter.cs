/*
 * Maps an SDK custom application setting request onto a new device message using a three-row path
 * table and one CopyTo call.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetCustomApplicationSettingNS;
using System;
using System.Collections.Generic;
using MSG = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomApplicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_4.Convert
{
    /// <summary>
    /// Converts the custom application setting request: the app button, the kind and the grouping.
    /// </summary>
    internal class SetCustomApplicationSettingParameter
    {
        private SetCustomApplicationSettingParameter() { }
        public static MSG.AppReqExtSetCustomApplicationSetting ToReqMessage(ReqSetCustomApplicationSetting input)
        {
            // Unlike the reboot and account-map tables, this one has no ApplicationRegistration
            // row, so no registration is copied into the message.
            string[,] ParameterTable = {
                {"AppReqExtSetCustomApplicationSetting.AppButton","ReqSetCustomApplicationSetting.AppButton"}
                , { "AppReqExtSetCustomApplicationSetting.Kind","ReqSetCustomApplicationSetting.Kind"}
                , {"AppReqExtSetCustomApplicationSetting.ApplicationGroupingSetting","ReqSetCustomApplicationSetting.ApplicationGroupingSetting"}
            };

            MSG.AppReqExtSetCustomApplicationSetting output = new MSG.AppReqExtSetCustomApplicationSetting();
            CopyValue cValue = new CopyValue();

            // With true, the left column names the target member in the message and the right
            // column names the source member in the request.
            cValue.CopyTo(true, ParameterTable, input, output);
            return output;
        }
    }
}
