/*
 * Builds the custom-application-setting message from its request. It copies the AppButton value
 * through CopyValue.CopyTo using a one-row path table, and returns the message it creates.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_5.Convert
{
    using System;
    using DRADEVIO.OpenAPISDK.SequenceSetupLibrary;

    internal class SetCustomApplicationSettingParameter
    {
        private SetCustomApplicationSettingParameter() { }

        public static DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomApplicationSettingNS.AppReqExtSetCustomApplicationSetting ToReqMessage(IF.ReqSetCustomApplicationSettingNS.ReqSetCustomApplicationSetting input)
        {
            string[,] aryItemName =
            {
                { "AppReqExtSetCustomApplicationSetting.AppButton", "ReqSetCustomApplicationSetting.AppButton"},

            };

            // The message is created on every call, so the caller always receives a new object.
            MessageSetup5_2Library.IF.AppReqExtSetCustomApplicationSettingNS.AppReqExtSetCustomApplicationSetting output = new MessageSetup5_2Library.IF.AppReqExtSetCustomApplicationSettingNS.AppReqExtSetCustomApplicationSetting();


            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(true, aryItemName, input, output);

            return output;
        }
    }
}
