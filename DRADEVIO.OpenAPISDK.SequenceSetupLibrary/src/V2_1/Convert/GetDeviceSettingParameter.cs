/*
 * Converts the get-device-setting exchange. The SDK request's SettingType is mapped onto the
 * MessageSetup5_2Library request. The library response, carrying Result, SettingType and seven
 * setting blocks, is mapped back onto the SDK response. Both methods only declare a path table and
 * call CopyValue.CopyTo on a newly created target, passing true when building the library message
 * and false when reading it.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_1.Convert
{
    using System;

    class GetDeviceSettingParameter
    {
        private GetDeviceSettingParameter() { }

        /// <summary>
        /// reqGetDeviceSetting →　appReqGetDeviceSetting
        /// </summary>
        /// <param name="input">reqGetDeviceSetting</param>
        /// <returns>appReqGetDeviceSetting</returns>
        public static DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetDeviceSettingNS.AppReqExtGetDeviceSetting ToReqMessage(
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetDeviceSettingNS.ReqGetDeviceSetting input)
        {
            // SettingType is the only property the request maps.
            string[,] ParameterTable = new string[,]{
                        {"AppReqExtGetDeviceSetting.SettingType", "ReqGetDeviceSetting.SettingType"},
                    };

            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetDeviceSettingNS.AppReqExtGetDeviceSetting ret;
            ret = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetDeviceSettingNS.AppReqExtGetDeviceSetting();

            var CopyValue = new CopyValue();
            CopyValue.CopyTo(true, ParameterTable, input, ret);

            return ret;
        }

        /// <summary>
        /// appResGetDeviceSetting → resGetDeviceSetting
        /// </summary>
        /// <param name="input">appResGetDeviceSetting</param>
        /// <returns>resGetDeviceSetting</returns>
        public static DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetDeviceSettingNS.ResGetDeviceSetting ToResSdkIF(
            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetDeviceSettingNS.AppResExtGetDeviceSetting input)
        {
            // Nine rows: Result and SettingType first, then the logout, screen saver, default
            // panel, browser, job log, fax and preview blocks. Each row pairs with the SDK
            // property of the same name.
            string[,] ParameterTable = new string[,]{
                        {"AppResExtGetDeviceSetting.Result", "ResGetDeviceSetting.Result"},
                        {"AppResExtGetDeviceSetting.SettingType", "ResGetDeviceSetting.SettingType"},
                        {"AppResExtGetDeviceSetting.LogoutSetting", "ResGetDeviceSetting.LogoutSetting"},
                        {"AppResExtGetDeviceSetting.ScreenSaverSetting", "ResGetDeviceSetting.ScreenSaverSetting"},
                        {"AppResExtGetDeviceSetting.DefaultPanelSetting", "ResGetDeviceSetting.DefaultPanelSetting"},
                        {"AppResExtGetDeviceSetting.BrowserSetting", "ResGetDeviceSetting.BrowserSetting"},
                        {"AppResExtGetDeviceSetting.JobLog", "ResGetDeviceSetting.JobLog"},
                        {"AppResExtGetDeviceSetting.FaxSetting", "ResGetDeviceSetting.FaxSetting"},
                        {"AppResExtGetDeviceSetting.PreviewSetting", "ResGetDeviceSetting.PreviewSetting"},
                    };

            // Any property of ret that the table does not reach keeps the value the constructor
            // gives it.
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetDeviceSettingNS.ResGetDeviceSetting ret;
            ret = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetDeviceSettingNS.ResGetDeviceSetting();

            var CopyValue = new CopyValue();
            CopyValue.CopyTo(false, ParameterTable, input, ret);

            return ret;
        }
    }
}
