/*
 * Builds the MessageSetup5_2Library set-custom-application-setting request from the SDK request by
 * copying AppButton, Kind and ApplicationGroupingSetting through a CopyValue path table into a new
 * message.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_13.Convert
{

    class SetCustomApplicationSettingParameter
    {

        private SetCustomApplicationSettingParameter()
        {
        }


        public static MessageSetup5_2Library.IF.AppReqExtSetCustomApplicationSettingNS.AppReqExtSetCustomApplicationSetting ToReqMessage(SequenceSetupLibrary.IF.ReqSetCustomApplicationSettingNS.ReqSetCustomApplicationSetting input)
        {
            // Every row uses the same field name on both sides, with the message path first; a
            // request field with no row here is not listed for the copy.
            string[,] paramTable = new string[,] {
                { "AppReqExtSetCustomApplicationSetting.AppButton", "ReqSetCustomApplicationSetting.AppButton" },
                { "AppReqExtSetCustomApplicationSetting.Kind", "ReqSetCustomApplicationSetting.Kind" },
                { "AppReqExtSetCustomApplicationSetting.ApplicationGroupingSetting", "ReqSetCustomApplicationSetting.ApplicationGroupingSetting" }
            };

            MessageSetup5_2Library.IF.AppReqExtSetCustomApplicationSettingNS.AppReqExtSetCustomApplicationSetting reqMessage = new MessageSetup5_2Library.IF.AppReqExtSetCustomApplicationSettingNS.AppReqExtSetCustomApplicationSetting();

            new CopyValue().CopyTo(true, paramTable, input, reqMessage);

            return reqMessage;
        }
    }

}
