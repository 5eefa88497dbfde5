/*
 * Builds the custom application setting request for the device. A three-row path table pairs each
 * message field with its SDK field, and CopyValue copies them into a newly created message that is
 * returned to the caller.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetCustomApplicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_10.Convert
{
    /// <summary>
    /// Builds the custom application setting request from the app button, the kind and the grouping
    /// setting.
    /// </summary>
    class SetCustomApplicationSettingParameter
    {
        private SetCustomApplicationSettingParameter() { }

        public static AppReqExtSetCustomApplicationSetting ToReqMessage(ReqSetCustomApplicationSetting input)
        {
            string[,] ParameterTable = {
                { "AppReqExtSetCustomApplicationSetting.AppButton", "ReqSetCustomApplicationSetting.AppButton" },
                { "AppReqExtSetCustomApplicationSetting.Kind", "ReqSetCustomApplicationSetting.Kind" },
                { "AppReqExtSetCustomApplicationSetting.ApplicationGroupingSetting", "ReqSetCustomApplicationSetting.ApplicationGroupingSetting" }
            };

            AppReqExtSetCustomApplicationSetting output = new AppReqExtSetCustomApplicationSetting();
            // The table rows are plain strings that the compiler cannot check, so renaming a
            // property on either side needs the matching path changed here too.
            new CopyValue().CopyTo(true, ParameterTable, input, output);

            return output;
        }

    }
}
