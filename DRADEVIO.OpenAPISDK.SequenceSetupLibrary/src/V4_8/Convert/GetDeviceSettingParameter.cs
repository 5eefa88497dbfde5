/*
 * Translates the device-setting query between the SDK's request and response types and the message
 * library's AppReqExt and AppResExt types, one static method per direction. Each method builds a
 * new target object, describes the field correspondence as a table of path pairs, and hands the
 * table, source and target to CopyValue.CopyTo, which does the actual copying. No state is shared
 * between calls, so the two conversions can run in any order and on any thread that CopyValue
 * allows.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_8.Convert
{
    using DRADEVIO.OpenAPISDK.CommonLibrary;
    using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetDeviceSettingNS;
    using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetDeviceSettingNS;
    using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetDeviceSettingNS;
    /// <summary>
    /// GetDeviceSettingé
    /// </summary>
    internal class GetDeviceSettingParameter
    {
        /// <summary>
        /// Static-only holder, so the constructor is private.
        /// </summary>
        private GetDeviceSettingParameter()
        {
        }

        /// <summary>
        /// ReqGetDeviceSettingõüGetDeviceSettingé|ýðµÄ
        /// AppReqExtGetDeviceSetting
        /// </summary>
        /// <param name="input">IN:</param>
        /// <returns>Í:AppReqExtGetDeviceSetting</returns>
        public static DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetDeviceSettingNS.AppReqExtGetDeviceSetting ToReqMessage(ReqGetDeviceSetting input)
        {
            // A fresh message per call, so any message field not named in the table below keeps
            // its constructor default.
            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetDeviceSettingNS.AppReqExtGetDeviceSetting result = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetDeviceSettingNS.AppReqExtGetDeviceSetting();

            // SettingType is the only request field and is echoed back in the response.
            string[,] mapping = {
                {"AppReqExtGetDeviceSetting.SettingType", "ReqGetDeviceSetting.SettingType"}
            };

            // In both tables of this class the left column is the message-side path and the right
            // column the SDK-side path; the boolean, here true, tells CopyTo which side is the
            // source.
            new CopyValue().CopyTo(true, mapping, input, result);

            return result;
        }

        /// <summary>
        /// AppResExtGetDeviceSettingõüResGetDeviceSettingé|ýðµÄ
        /// GetDeviceSettingé|ýðµÄ
        /// </summary>
        /// <param name="input">IN:AppResExtGetDeviceSetting</param>
        /// <returns>Í:ResGetDeviceSetting</returns>
        public static ResGetDeviceSetting ToResSdkIF(AppResExtGetDeviceSetting input)
        {
            // Built fresh for each call, so one response conversion never shares a result object
            // with another.
            ResGetDeviceSetting result = new ResGetDeviceSetting();

            // Every setting group is listed. Groups absent from the response message stay at the
            // default of ResGetDeviceSetting.
            string[,] mapping = {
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
                {"AppResExtGetDeviceSetting.INFOPaletteCloudConnectionSetting", "ResGetDeviceSetting.INFOPaletteCloudConnectionSetting"}
            };

            // Response direction, so the first argument is false. Each row copies a whole setting
            // group.
            new CopyValue().CopyTo(false, mapping, input, result);

            // The returned object carries the copied values of input; input itself is only read.
            return result;
        }
    }
}
