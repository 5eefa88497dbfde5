/*
 * Converts a get-device-setting request, which carries only the setting type, into the
 * message-library request, and turns the message-library response into the SDK result. Each
 * direction builds a new output, hands a local table of dotted name pairs to CopyValue.CopyTo, and
 * returns the output. The request passes true and the response passes false.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_1.Convert
{
    class GetDeviceSettingParameter
    {
        private GetDeviceSettingParameter()
        {
        }

        public static MessageSetup5_2Library.IF.AppReqExtGetDeviceSettingNS.AppReqExtGetDeviceSetting ToReqMessage(IF.ReqGetDeviceSettingNS.ReqGetDeviceSetting input)
        {
            // The setting type is the only request member, and the response table below copies it
            // back again.
            string[,] ParameterTable =
                new string[,]{
                                { "AppReqExtGetDeviceSetting.SettingType", "ReqGetDeviceSetting.SettingType"}
                            };
            MessageSetup5_2Library.IF.AppReqExtGetDeviceSettingNS.AppReqExtGetDeviceSetting output = new MessageSetup5_2Library.IF.AppReqExtGetDeviceSettingNS.AppReqExtGetDeviceSetting();
            new CopyValue().CopyTo(true, ParameterTable, input, output);

            return output;
        }

        public static IF.ResGetDeviceSettingNS.ResGetDeviceSetting ToResSdkIF(MessageSetup5_2Library.IF.AppResExtGetDeviceSettingNS.AppResExtGetDeviceSetting input)
        {
            // The table has eleven rows: the result, the echoed setting type and nine setting
            // groups, from logout through function limitation. Each row keeps the member name and
            // changes only the type prefix, message-library first and SDK second, so a new setting
            // group needs one row here.
            string[,] ParameterTable =
                new string[,]{
                                { "AppResExtGetDeviceSetting.Result", "ResGetDeviceSetting.Result"},
                                { "AppResExtGetDeviceSetting.SettingType", "ResGetDeviceSetting.SettingType"},
                                { "AppResExtGetDeviceSetting.LogoutSetting", "ResGetDeviceSetting.LogoutSetting"},
                                { "AppResExtGetDeviceSetting.ScreenSaverSetting", "ResGetDeviceSetting.ScreenSaverSetting"},
                                { "AppResExtGetDeviceSetting.DefaultPanelSetting", "ResGetDeviceSetting.DefaultPanelSetting"},
                                { "AppResExtGetDeviceSetting.BrowserSetting", "ResGetDeviceSetting.BrowserSetting"},
                                { "AppResExtGetDeviceSetting.JobLog", "ResGetDeviceSetting.JobLog"},
                                { "AppResExtGetDeviceSetting.FaxSetting", "ResGetDeviceSetting.FaxSetting"},
                                { "AppResExtGetDeviceSetting.PreviewSetting", "ResGetDeviceSetting.PreviewSetting"},
                                { "AppResExtGetDeviceSetting.PrintWithoutAuthSetting", "ResGetDeviceSetting.PrintWithoutAuthSetting"},
                                { "AppResExtGetDeviceSetting.FunctionLimitation", "ResGetDeviceSetting.FunctionLimitation"}
                            };
            IF.ResGetDeviceSettingNS.ResGetDeviceSetting output = new IF.ResGetDeviceSettingNS.ResGetDeviceSetting();
            new CopyValue().CopyTo(false, ParameterTable, input, output);

            return output;
        }
    }
}
