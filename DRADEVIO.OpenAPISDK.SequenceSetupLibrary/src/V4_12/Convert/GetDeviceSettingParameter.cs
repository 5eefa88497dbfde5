/*
 * Translates the get-device-setting exchange between the SDK interface types and the
 * message-library types in both directions. ToReqMessage builds an outgoing
 * AppReqExtGetDeviceSetting from a ReqGetDeviceSetting, and ToResSdkIF turns a received
 * AppResExtGetDeviceSetting back into a ResGetDeviceSetting. Neither method keeps state between
 * calls: each creates a fresh output object, describes the field mapping as a table of dotted
 * paths and passes the copying to a new CopyValue instance.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_12.Convert
{
    using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetDeviceSettingNS;
    using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetDeviceSettingNS;
    using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetDeviceSettingNS;
    using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetDeviceSettingNS;

    /// <summary>
    /// Static-only helper whose private constructor keeps it from being instantiated, so callers
    /// reach both conversions through the type name.
    /// </summary>
    internal class GetDeviceSettingParameter
    {
        private GetDeviceSettingParameter() { }

        public static AppReqExtGetDeviceSetting ToReqMessage(ReqGetDeviceSetting input)
        {
            // Each row pairs a message-library path in column 0 with an SDK path in column 1, and
            // only SettingType is mapped for the request.
            string[,] ParameterTable =
            {
                { "AppReqExtGetDeviceSetting.SettingType", "ReqGetDeviceSetting.SettingType" }
            };

            AppReqExtGetDeviceSetting output = new AppReqExtGetDeviceSetting();

            CopyValue copy = new CopyValue();
            // The flag is true here, as in every SDK-to-message conversion in these converters,
            // where the input's type is the one named in column 1.
            bool result = copy.CopyTo(true, ParameterTable, input, output);

            return output;
        }

        public static ResGetDeviceSetting ToResSdkIF(AppResExtGetDeviceSetting input)
        {
            // The response table keeps the message type in column 0, so the input's type is now on
            // the left; a property of ResGetDeviceSetting without a row here is not named to
            // CopyTo.
            string[,] ParameterTable =
            {
                { "AppResExtGetDeviceSetting.Result", "ResGetDeviceSetting.Result" },
                { "AppResExtGetDeviceSetting.SettingType", "ResGetDeviceSetting.SettingType" },
                { "AppResExtGetDeviceSetting.LogoutSetting", "ResGetDeviceSetting.LogoutSetting" },
                { "AppResExtGetDeviceSetting.ScreenSaverSetting", "ResGetDeviceSetting.ScreenSaverSetting" },
                { "AppResExtGetDeviceSetting.DefaultPanelSetting", "ResGetDeviceSetting.DefaultPanelSetting" },
                { "AppResExtGetDeviceSetting.BrowserSetting", "ResGetDeviceSetting.BrowserSetting" },
                { "AppResExtGetDeviceSetting.JobLog", "ResGetDeviceSetting.JobLog" },
                { "AppResExtGetDeviceSetting.FaxSetting", "ResGetDeviceSetting.FaxSetting" },
                { "AppResExtGetDeviceSetting.PreviewSetting", "ResGetDeviceSetting.PreviewSetting" },
                { "AppResExtGetDeviceSetting.PrintWithoutAuthSetting", "ResGetDeviceSetting.PrintWithoutAuthSetting" },
                { "AppResExtGetDeviceSetting.FunctionLimitation", "ResGetDeviceSetting.FunctionLimitation" },
                { "AppResExtGetDeviceSetting.CacheFunctionSetting", "ResGetDeviceSetting.CacheFunctionSetting" },
                { "AppResExtGetDeviceSetting.ServerDownCounterLimitSetting", "ResGetDeviceSetting.ServerDownCounterLimitSetting" },
                { "AppResExtGetDeviceSetting.SingleSignOnSettingList", "ResGetDeviceSetting.SingleSignOnSettingList" },
                { "AppResExtGetDeviceSetting.FreeJobSetting", "ResGetDeviceSetting.FreeJobSetting" },
                { "AppResExtGetDeviceSetting.ScanToHomeSetting", "ResGetDeviceSetting.ScanToHomeSetting" },
                { "AppResExtGetDeviceSetting.AdminPrivilegeLoginSetting", "ResGetDeviceSetting.AdminPrivilegeLoginSetting" },
                { "AppResExtGetDeviceSetting.SimpleAuthenticationSetting", "ResGetDeviceSetting.SimpleAuthenticationSetting" }
            };

            ResGetDeviceSetting output = new ResGetDeviceSetting();

            CopyValue copy = new CopyValue();
            // The flag is false for the message-to-SDK direction, the counterpart of the true
            // passed in ToReqMessage.
            bool result = copy.CopyTo(false, ParameterTable, input, output);

            return output;
        }
    }
}
