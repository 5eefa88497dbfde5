/*
 * Converts an SDK request for custom application settings into the device message, and the
 * device's response back into the SDK type. The request carries only Kind, copied by
 * CopyValue.CopyTo with true. The response copies AppButton, Kind and
 * ApplicationGroupingSettingList with false into a new SDK object.
 */
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetCustomApplicationSettingNS;
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_2.Convert
{
    class GetCustomApplicationSettingParameter
    {
        private GetCustomApplicationSettingParameter()
        {
        }

        public static MessageSetup5_2Library.IF.AppReqExtGetCustomApplicationSettingNS.AppReqExtGetCustomApplicationSetting ToReqMessage(
            ReqGetCustomApplicationSetting input
            )
        {
            // Kind selects the settings being requested and is the request's only field.
            string[,] parameters =
            {
                {"AppReqExtGetCustomApplicationSetting.Kind", "ReqGetCustomApplicationSetting.Kind"}
            };

            MessageSetup5_2Library.IF.AppReqExtGetCustomApplicationSettingNS.AppReqExtGetCustomApplicationSetting conv = new MessageSetup5_2Library.IF.AppReqExtGetCustomApplicationSettingNS.AppReqExtGetCustomApplicationSetting();
            new CopyValue().CopyTo(true, parameters, input, conv);
            return conv;
        }

        public static ResGetCustomApplicationSetting ToResSdkIF(
            MessageSetup5_2Library.IF.AppResExtGetCustomApplicationSettingNS.AppResExtGetCustomApplicationSetting input
            )
        {
            // Kind appears again in the response table, so the result carries the Kind from the
            // device response alongside AppButton and the grouping list.
            string[,] parameters =
            {
                {"AppResExtGetCustomApplicationSetting.AppButton", "ResGetCustomApplicationSetting.AppButton"},
                {"AppResExtGetCustomApplicationSetting.Kind", "ResGetCustomApplicationSetting.Kind"},
                {"AppResExtGetCustomApplicationSetting.ApplicationGroupingSettingList", "ResGetCustomApplicationSetting.ApplicationGroupingSettingList"}
            };

            ResGetCustomApplicationSetting conv = new ResGetCustomApplicationSetting();
            // False marks the message-to-SDK direction, as in every response conversion here.
            new CopyValue().CopyTo(false, parameters, input, conv);
            return conv;
        }

    }
}
