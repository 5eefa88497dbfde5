/*
 * Converts the get-custom-application-setting exchange. The request maps Kind with the flag set to
 * true. The response maps AppButton, Kind and ApplicationGroupingSettingList with the flag set to
 * false. Each direction builds its own path table and CopyValue.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_11.Convert
{
    class GetCustomApplicationSettingParameter
    {
        private GetCustomApplicationSettingParameter() { }

        public static MessageSetup5_2Library.IF.AppReqExtGetCustomApplicationSettingNS.AppReqExtGetCustomApplicationSetting ToReqMessage(SequenceSetupLibrary.IF.ReqGetCustomApplicationSettingNS.ReqGetCustomApplicationSetting input)
        {
            // Kind is the only request field and is also mapped back in the response table.
            string[,] ExtOption = new string[,]
            {
                {
                    "AppReqExtGetCustomApplicationSetting.Kind",
                    "ReqGetCustomApplicationSetting.Kind",
                },
            };

            MessageSetup5_2Library.IF.AppReqExtGetCustomApplicationSettingNS.AppReqExtGetCustomApplicationSetting ret = new MessageSetup5_2Library.IF.AppReqExtGetCustomApplicationSettingNS.AppReqExtGetCustomApplicationSetting();

            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(true, ExtOption, input, ret);

            return ret;
        }

        public static SequenceSetupLibrary.IF.ResGetCustomApplicationSettingNS.ResGetCustomApplicationSetting ToResSdkIF(MessageSetup5_2Library.IF.AppResExtGetCustomApplicationSettingNS.AppResExtGetCustomApplicationSetting input)
        {
            // Three rows. Kind appears here as well, so the response's Kind is mapped into the SDK
            // result.
            string[,] ExtOption = new string[,]
            {
                {
                    "AppResExtGetCustomApplicationSetting.AppButton",
                    "ResGetCustomApplicationSetting.AppButton",
                },
                {
                    "AppResExtGetCustomApplicationSetting.Kind",
                    "ResGetCustomApplicationSetting.Kind",
                },
                {
                    "AppResExtGetCustomApplicationSetting.ApplicationGroupingSettingList",
                    "ResGetCustomApplicationSetting.ApplicationGroupingSettingList",
                },
            };

            SequenceSetupLibrary.IF.ResGetCustomApplicationSettingNS.ResGetCustomApplicationSetting ret = new SequenceSetupLibrary.IF.ResGetCustomApplicationSettingNS.ResGetCustomApplicationSetting();

            CopyValue copyValue = new CopyValue();
            // The flag is false for this response conversion; the table's column order is the same
            // as in the request.
            copyValue.CopyTo(false, ExtOption, input, ret);

            return ret;
        }
    }
}
