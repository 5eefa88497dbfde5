/*
 * Converts an SDK set-device-setting request into the outgoing application message by copying the
 * setting groups named in a path table. Each table row pairs a target path with its SDK source
 * path, and CopyValue.CopyTo walks the rows in one call. As in the other request converters here,
 * true is passed as the first argument, while the response converters pass false. BrowserSetting,
 * which the get-device-setting response table lists, has no row here, so this conversion does not
 * copy it.
 */
using System;
using System.Collections.Generic;

using Req = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetDeviceSettingNS;
using ApplReq = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetDeviceSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_5.Convert
{
    /// <summary>
    /// SDK calls the service of OpenAPI communicates by converting parameter 
    /// to the function specification.
    /// </summary>
    internal class SetDeviceSettingParameter
    {
        /// <summary>
        /// The private constructor of the class.
        /// </summary>
        private SetDeviceSettingParameter()
        {
        }

        /// <summary>
        /// Conversion function of a request message
        /// </summary>
        /// <param name="input">The part of the request message</param>
        /// <returns>The request message</returns>
        public static ApplReq.AppReqExtSetDeviceSetting ToReqMessage(Req.ReqSetDeviceSetting input)
        {
            // The value that frequently uses it in the application...
            string[,] parameterTable = new string[,] {
                // OutPut(application)                              Input(SDK user)
                {"AppReqExtSetDeviceSetting.SettingType", "ReqSetDeviceSetting.SettingType"},
                {"AppReqExtSetDeviceSetting.LogoutSetting", "ReqSetDeviceSetting.LogoutSetting"},
                {"AppReqExtSetDeviceSetting.ScreenSaverSetting", "ReqSetDeviceSetting.ScreenSaverSetting"},
                {"AppReqExtSetDeviceSetting.DefaultPanelSetting", "ReqSetDeviceSetting.DefaultPanelSetting"},
                {"AppReqExtSetDeviceSetting.JobLog", "ReqSetDeviceSetting.JobLog"},
                {"AppReqExtSetDeviceSetting.FaxSetting", "ReqSetDeviceSetting.FaxSetting"},
                {"AppReqExtSetDeviceSetting.PreviewSetting", "ReqSetDeviceSetting.PreviewSetting"},
                {"AppReqExtSetDeviceSetting.PrintWithoutAuthSetting", "ReqSetDeviceSetting.PrintWithoutAuthSetting"},
                {"AppReqExtSetDeviceSetting.FunctionLimitation", "ReqSetDeviceSetting.FunctionLimitation"},
                {"AppReqExtSetDeviceSetting.CacheFunctionSetting", "ReqSetDeviceSetting.CacheFunctionSetting"},
                {"AppReqExtSetDeviceSetting.ServerDownCounterLimitSetting", "ReqSetDeviceSetting.ServerDownCounterLimitSetting"},
                {"AppReqExtSetDeviceSetting.SingleSignOnSettingList", "ReqSetDeviceSetting.SingleSignOnSettingList"},
                {"AppReqExtSetDeviceSetting.FreeJobSetting", "ReqSetDeviceSetting.FreeJobSetting"},
                {"AppReqExtSetDeviceSetting.ScanToHomeSetting", "ReqSetDeviceSetting.ScanToHomeSetting"},
                {"AppReqExtSetDeviceSetting.AdminPrivilegeLoginSetting", "ReqSetDeviceSetting.AdminPrivilegeLoginSetting"},
                {"AppReqExtSetDeviceSetting.SimpleAuthenticationSetting", "ReqSetDeviceSetting.SimpleAuthenticationSetting"},
            };

            // A fresh message is made on every call, so no state is shared between conversions.
            ApplReq.AppReqExtSetDeviceSetting output = new ApplReq.AppReqExtSetDeviceSetting();
            // The copier is local to the call and is not kept after the method returns.
            CopyValue elem = new CopyValue();
            // Only the sixteen groups listed in the table are copied; anything else on the message
            // is left as constructed.
            elem.CopyTo(true, parameterTable, input, output);

            // Only the new message comes back, and the input request is not part of the result.
            return output;
        }
    }
}
