/*
 * Converts the device setting exchange through CopyValue path tables. ToReqMessage puts the SDK
 * request's SettingType into a new 5.2 request message. ToResSdkIF maps Result, SettingType and
 * eleven setting groups from the received message into a new SDK reply. Every row uses the same
 * property name on both sides. The methods keep no state between calls.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_2.Convert
{
    /// <summary>
    /// Converts the device setting request and its reply.
    /// </summary>
    internal class GetDeviceSettingParameter
    {
        /// <summary>
        /// The private constructor keeps callers from creating instances; every member is static.
        /// </summary>
        private GetDeviceSettingParameter() { }

        public static DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetDeviceSettingNS.AppReqExtGetDeviceSetting ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetDeviceSettingNS.ReqGetDeviceSetting input)
        {

            // SettingType picks the setting group the device reports.
            var apiInput = new string[,] {
			{ "AppReqExtGetDeviceSetting.SettingType", "ReqGetDeviceSetting.SettingType" }
};

            var apiCData = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetDeviceSettingNS.AppReqExtGetDeviceSetting();

            var copy = new CopyValue();
            // true makes CopyTo read from the SDK request and fill the message.
            copy.CopyTo(true, apiInput, input, apiCData);

            return apiCData;

        }


        /// <summary>
        /// Result and SettingType are mapped with the groups, so the caller can check the outcome
        /// and see which group was reported without reading the message. To carry a new setting
        /// group, add a row pairing its message path with its SDK path.
        /// </summary>
        public static DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetDeviceSettingNS.ResGetDeviceSetting ToResSdkIF(DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetDeviceSettingNS.AppResExtGetDeviceSetting input)
        {

            // Every setting group is mapped; the device may fill only the groups matching
            // SettingType, so the others can stay empty.
            var apiInput = new string[,] {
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
			{ "AppResExtGetDeviceSetting.ServerDownCounterLimitSetting", "ResGetDeviceSetting.ServerDownCounterLimitSetting" }
};

            // A new reply object is built on each call, so nothing from an earlier conversion
            // carries over.
            var sdkIF = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetDeviceSettingNS.ResGetDeviceSetting();

            var copy = new CopyValue();
            // Groups absent from the message keep the defaults of a new SDK object.
            copy.CopyTo(false, apiInput, input, sdkIF);



            // The reply holds Result, SettingType and whichever setting groups the table copy
            // filled.
            return sdkIF;

        }
    }
}
