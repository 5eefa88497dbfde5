using App = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetDeviceSettingNS;
using Res = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetDeviceSettingNS;
using Req = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetDeviceSettingNS;
using ResSdk = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetDeviceSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_5.Convert
{
    /// <summary>
    /// SDK calls the service of OpenAPI communicates by converting parameter 
    /// to the function specification.
    /// </summary>
    internal class GetDeviceSettingParameter
    {
        /// <summary>
        /// The private constructor of the class.
        /// </summary>
        private GetDeviceSettingParameter()
        {
        }
        /// <summary>
        /// Conversion function of a request message
        /// </summary>
        /// <param name="input">The part of the request message</param>
        /// <returns>The request message</returns>
        public static App.AppReqExtGetDeviceSetting ToReqMessage(Req.ReqGetDeviceSetting input)
        {
            // The value that frequently uses it in the application...
            string[,] parameterTable = new string[,] {
                // OutPut(application)                       Input(SDK user)
                {"AppReqExtGetDeviceSetting.SettingType", "ReqGetDeviceSetting.SettingType"},
            };

            // The request is built fresh, so any field not listed in the table keeps its default
            // value. Here that means everything except SettingType.
            App.AppReqExtGetDeviceSetting output = new App.AppReqExtGetDeviceSetting();
            CopyValue elem = new CopyValue();
            // The flag passed as true marks the request direction. In this call the left column of
            // the table names the output and the right column names the SDK input.
            elem.CopyTo(true, parameterTable, input, output);

            return output;
        }

        /// <summary>
        /// Conversion function of a response message
        /// </summary>
        /// <param name="input">The response message</param>
        /// <returns>A part of the response message</returns>
        public static ResSdk.ResGetDeviceSetting ToResSdkIF(Res.AppResExtGetDeviceSetting input)
        {
            // The value that frequently uses it in the application...
            string[,] parameterTable = new string[,] {
                // OutPut(SDK user)                              Input(application)
                {"AppResExtGetDeviceSetting.Result", "ResGetDeviceSetting.Result"},
                {"AppResExtGetDeviceSetting.SettingType", "ResGetDeviceSetting.SettingType"},
                {"AppResExtGetDeviceSetting.LogoutSetting", "ResGetDeviceSetting.LogoutSetting"},
                {"AppResExtGetDeviceSetting.ScreenSaverSetting", "ResGetDeviceSetting.ScreenSaverSetting"},
                {"AppResExtGetDeviceSetting.DefaultPanelSetting", "ResGetDeviceSetting.DefaultPanelSetting"},
                {"AppResExtGetDeviceSetting.BrowserSetting", "ResGetDeviceSetting.BrowserSetting"},
                {"AppResExtGetDeviceSetting.JobLog", "ResGetDeviceSetting.JobLog"},
                {"AppResExtGetDeviceSetting.FaxSetting", "ResGetDeviceSetting.FaxSetting"},
                {"AppResExtGetDeviceSetting.PreviewSetting", "ResGetDeviceSetting.PreviewSetting"},
                {"AppResExtGetDeviceSetting.PrintWithoutAuthSetting", "ResGetDeviceSetting.PrintWithoutAuthSetting"},
                {"AppResExtGetDeviceSetting.FunctionLimitation", "ResGetDeviceSetting.FunctionLimitation"},
                {"AppResExtGetDeviceSetting.CacheFunctionSetting", "ResGetDeviceSetting.CacheFunctionSetting"},
                {"AppResExtGetDeviceSetting.ServerDownCounterLimitSetting", "ResGetDeviceSetting.ServerDownCounterLimitSetting"},
                {"AppResExtGetDeviceSetting.SingleSignOnSettingList", "ResGetDeviceSetting.SingleSignOnSettingList"},
                {"AppResExtGetDeviceSetting.FreeJobSetting", "ResGetDeviceSetting.FreeJobSetting"},
                {"AppResExtGetDeviceSetting.ScanToHomeSetting", "ResGetDeviceSetting.ScanToHomeSetting"},
                {"AppResExtGetDeviceSetting.AdminPrivilegeLoginSetting", "ResGetDeviceSetting.AdminPrivilegeLoginSetting"},
                {"AppResExtGetDeviceSetting.SimpleAuthenticationSetting", "ResGetDeviceSetting.SimpleAuthenticationSetting"},
            };

            // A new object is built for each response. Any response member missing from the table
            // is not copied and stays at its default in the SDK result.
            ResSdk.ResGetDeviceSetting output = new ResSdk.ResGetDeviceSetting();
            CopyValue elem = new CopyValue();
            // The flag passed as false marks the response direction. The table still lists the
            // device-message name first, even though its header comment calls that column the
            // output.
            elem.CopyTo(false, parameterTable, input, output);

            return output;
        }
    }

}
