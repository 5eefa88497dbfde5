/*
 * Converts a device setting query in both directions: the SDK request becomes the device message,
 * and the device's reply becomes the SDK result. Each method builds a path table that pairs a
 * message-side member with the SDK-side member of the same name, creates an empty output, and lets
 * a fresh CopyValue copy along the listed paths. The boolean flag names the direction. The two
 * methods share no state and can be called in either order.
 */
using System;

using DRADEVIO.OpenAPISDK;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetDeviceSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_8.Convert
{
    internal class GetDeviceSettingParameter
    {
        /// <summary>
        /// The constructor is private, so all access goes through the static methods.
        /// </summary>
        private GetDeviceSettingParameter() { }
        /// <summary>
        /// パラメータ変換 メッセージ方向
        /// </summary>
        public static AppReqExtGetDeviceSetting ToReqMessage(ReqGetDeviceSetting input)
        {
            // SettingType selects which settings the device reports. The response repeats it so
            // that callers can tell which sections apply.
            string[,] ParameterTable = 
            { 
                { "AppReqExtGetDeviceSetting.SettingType" , "ReqGetDeviceSetting.SettingType" }
            };

            // Only SettingType goes into the request, so the rest of this message object stays as
            // its constructor made it.
            AppReqExtGetDeviceSetting output = new AppReqExtGetDeviceSetting();

            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(true, ParameterTable, input, output);

            return output;
        }

        /// <summary>
        /// パラメータ変換 SDK-IF方向
        /// </summary>
        public static ResGetDeviceSetting ToResSdkIF(AppResExtGetDeviceSetting input)
        {
            // All eleven sections are mapped. Sections the device did not report come out however
            // CopyTo leaves absent values.
            string[,] ParameterTable = 
            { 
                { "AppResExtGetDeviceSetting.Result" , "ResGetDeviceSetting.Result" },
                { "AppResExtGetDeviceSetting.SettingType" , "ResGetDeviceSetting.SettingType" },
                { "AppResExtGetDeviceSetting.LogoutSetting" , "ResGetDeviceSetting.LogoutSetting" },
                { "AppResExtGetDeviceSetting.ScreenSaverSetting" , "ResGetDeviceSetting.ScreenSaverSetting" },
                { "AppResExtGetDeviceSetting.DefaultPanelSetting" , "ResGetDeviceSetting.DefaultPanelSetting" },
                { "AppResExtGetDeviceSetting.BrowserSetting" , "ResGetDeviceSetting.BrowserSetting" },
                { "AppResExtGetDeviceSetting.JobLog" , "ResGetDeviceSetting.JobLog" },
                { "AppResExtGetDeviceSetting.FaxSetting" , "ResGetDeviceSetting.FaxSetting" },
                { "AppResExtGetDeviceSetting.PreviewSetting" , "ResGetDeviceSetting.PreviewSetting" },
                { "AppResExtGetDeviceSetting.PrintWithoutAuthSetting" , "ResGetDeviceSetting.PrintWithoutAuthSetting" },
                { "AppResExtGetDeviceSetting.FunctionLimitation", "ResGetDeviceSetting.FunctionLimitation" }
            };

            // Result and SettingType are returned together with the nine setting sections, so a
            // caller reading one section can check both in the same object.
            ResGetDeviceSetting output = new ResGetDeviceSetting();

            CopyValue copyValue = new CopyValue();
            // The flag is false because the message is the source here.
            copyValue.CopyTo(false, ParameterTable, input, output);

            return output;
        }
    }
}
