/*
 * Converts the get-device-setting exchange between the SDK's Req/Res types and the
 * MessageSetup5_2Library AppReqExt/AppResExt types. ToReqMessage builds the outgoing request
 * message from the SDK request, and ToResSdkIF builds the SDK response from the received message.
 * Both describe the mapping as a table of dotted paths, with the message-side path first and the
 * SDK-side path second. Each hands that table, the input and a freshly constructed target to a new
 * CopyValue, passing true when building a request and false when building a response. The class
 * keeps no state between calls.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_13.Convert
{

    class GetDeviceSettingParameter
    {

        /// <summary>
        /// The private constructor stops callers from creating instances; both conversions are
        /// static.
        /// </summary>
        private GetDeviceSettingParameter()
        {
        }

        public static MessageSetup5_2Library.IF.AppReqExtGetDeviceSettingNS.AppReqExtGetDeviceSetting ToReqMessage(
                                SequenceSetupLibrary.IF.ReqGetDeviceSettingNS.ReqGetDeviceSetting input)
        {
            // SettingType is the only row, so it is the one request field this method lists for
            // copying into the message.
            string[,] paramTable = new string[,] {
            { "AppReqExtGetDeviceSetting.SettingType", "ReqGetDeviceSetting.SettingType" },
            };

            MessageSetup5_2Library.IF.AppReqExtGetDeviceSettingNS.AppReqExtGetDeviceSetting reqMessage = new MessageSetup5_2Library.IF.AppReqExtGetDeviceSettingNS.AppReqExtGetDeviceSetting();

            new CopyValue().CopyTo(true, paramTable, input, reqMessage);

            return reqMessage;
        }

        public static SequenceSetupLibrary.IF.ResGetDeviceSettingNS.ResGetDeviceSetting ToResSdkIF(
                                MessageSetup5_2Library.IF.AppResExtGetDeviceSettingNS.AppResExtGetDeviceSetting input)
        {
            // Each row names one field by the same name on both sides. To carry a new response
            // field, add a row here with the message path in the first column.
            string[,] paramTable = new string[,] {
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
                { "AppResExtGetDeviceSetting.SimpleAuthenticationSetting", "ResGetDeviceSetting.SimpleAuthenticationSetting" },
            };

            SequenceSetupLibrary.IF.ResGetDeviceSettingNS.ResGetDeviceSetting resMessage = new SequenceSetupLibrary.IF.ResGetDeviceSettingNS.ResGetDeviceSetting();

            // resMessage is freshly constructed, so any field the copy does not set keeps its
            // constructor default.
            new CopyValue().CopyTo(false, paramTable, input, resMessage);

            return resMessage;
        }

    }

}
