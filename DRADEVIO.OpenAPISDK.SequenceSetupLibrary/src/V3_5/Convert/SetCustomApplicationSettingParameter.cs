/*
 * Builds a new AppReqExtSetCustomApplicationSetting from a ReqSetCustomApplicationSetting by
 * handing a one-row path table, the input and the fresh target to CopyValue.CopyTo. The private
 * constructor means the class is never instantiated from outside, and only the static method is
 * used.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_5.Convert
{
    using System;

    internal class SetCustomApplicationSettingParameter
    {
        private SetCustomApplicationSettingParameter()
        {
        }

        public static DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomApplicationSettingNS.AppReqExtSetCustomApplicationSetting ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetCustomApplicationSettingNS.ReqSetCustomApplicationSetting input)
        {
            // AppButton is the only member mapped; the same member name appears on both sides.
            string[,] KeyGroup1 = new string[,]
            {
                { "AppReqExtSetCustomApplicationSetting.AppButton", "ReqSetCustomApplicationSetting.AppButton" },
            };

            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomApplicationSettingNS.AppReqExtSetCustomApplicationSetting ret = new MessageSetup5_2Library.IF.AppReqExtSetCustomApplicationSettingNS.AppReqExtSetCustomApplicationSetting();

            CopyValue cv = new CopyValue();
            cv.CopyTo(true, KeyGroup1, input, ret);

            return ret;
        }
    }
}
