/*
 * Builds the message-layer custom application setting request from the SDK request, copying
 * AppButton, Kind and ApplicationGroupingSetting through CopyValue.CopyTo with a three-row table.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetCustomApplicationSettingNS;
using MessageSetup = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomApplicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_8.Convert
{
    class SetCustomApplicationSettingParameter
    {
        private SetCustomApplicationSettingParameter()
        {

        }

        public static MessageSetup.AppReqExtSetCustomApplicationSetting ToReqMessage(ReqSetCustomApplicationSetting input)
        {
            // Each row pairs a message-side path with an SDK-side path of the same member name; to
            // carry a new member, add a row here.
            string[,] ParameterTable = new string[,] {  
                  {"AppReqExtSetCustomApplicationSetting.AppButton", "ReqSetCustomApplicationSetting.AppButton"}
                , {"AppReqExtSetCustomApplicationSetting.Kind", "ReqSetCustomApplicationSetting.Kind"}
                , {"AppReqExtSetCustomApplicationSetting.ApplicationGroupingSetting", "ReqSetCustomApplicationSetting.ApplicationGroupingSetting"}
            };

            MessageSetup.AppReqExtSetCustomApplicationSetting output = new MessageSetup.AppReqExtSetCustomApplicationSetting();

            CopyValue cpValue = new CopyValue();
            // The true flag matches the one the other request converters pass.
            cpValue.CopyTo(true, ParameterTable, input, output);

            return output;
        }
    }
}
