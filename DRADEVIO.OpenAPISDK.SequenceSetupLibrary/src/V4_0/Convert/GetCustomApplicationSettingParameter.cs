/*
 * Converts the custom-application-setting reply, AppResExtGetCustomApplicationSetting, into the
 * SDK's ResGetCustomApplicationSetting; CopyValue.CopyTo copies the AppButton member named in the
 * one-row table, with false as the response value, and no request converter is defined.
 */
using System;
using System.Collections.Generic;

using SDKSequenceSetupLibrary = DRADEVIO.OpenAPISDK.SequenceSetupLibrary;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_0.Convert
{
    class GetCustomApplicationSettingParameter
    {
        private GetCustomApplicationSettingParameter()
        { }

        public static SDKSequenceSetupLibrary.IF.ResGetCustomApplicationSettingNS.ResGetCustomApplicationSetting ToResSdkIF(MessageSetup5_2Library.IF.AppResExtGetCustomApplicationSettingNS.AppResExtGetCustomApplicationSetting input)
        {
            string[,] ParameterTable =
            {
                {"AppResExtGetCustomApplicationSetting.AppButton", "ResGetCustomApplicationSetting.AppButton"}
            };
            // A new output and CopyValue are made on every call, so separate calls never return
            // the same output object.
            SDKSequenceSetupLibrary.IF.ResGetCustomApplicationSettingNS.ResGetCustomApplicationSetting output = new SDKSequenceSetupLibrary.IF.ResGetCustomApplicationSettingNS.ResGetCustomApplicationSetting();
            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(false, ParameterTable, input, output);
            return output;
        }
    }
}
