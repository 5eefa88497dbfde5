/*
 * Converts device-setting calls between the SDK types and the message types. ToReqMessage wraps a
 * single SettingType into a new message request. ToResSdkIF reads a device response into a new SDK
 * object through a table that names each setting block. Each method builds its own table and
 * CopyValue, so calls are independent and can run in any order.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_7.Convert
{
    /// <summary>
    /// Converts get-device-setting requests and responses.
    /// </summary>
    class GetDeviceSettingParameter
    {
        /// <summary>
        /// The constructor is private, so the class is used only through its static converters.
        /// </summary>
        private GetDeviceSettingParameter() { }

        /// <summary>
        /// Reqメッセージへ変換
        /// </summary>
        /// <param name="input">SDKIF</param>
        /// <returns>Reqメッセージ</returns>
        public static MessageSetup5_2Library.IF.AppReqExtGetDeviceSettingNS.AppReqExtGetDeviceSetting
            ToReqMessage(SequenceSetupLibrary.IF.ReqGetDeviceSettingNS.ReqGetDeviceSetting input)
        {
            // SettingType is the only field sent, and it is echoed back in the response table.
            string[,] ParameterTable =
            {
                { "AppReqExtGetDeviceSetting.SettingType", "ReqGetDeviceSetting.SettingType" },
            };

            // A new message object is made for each call and returned to the caller.
            MessageSetup5_2Library.IF.AppReqExtGetDeviceSettingNS.AppReqExtGetDeviceSetting outMessage =
                new MessageSetup5_2Library.IF.AppReqExtGetDeviceSettingNS.AppReqExtGetDeviceSetting();
            CopyValue copyValue = new CopyValue();
            // True is the flag every request conversion here passes. The left column names the
            // message path and the right column names the SDK path.
            copyValue.CopyTo(true, ParameterTable, input, outMessage);
            return outMessage;
        }

        /// <summary>
        /// SDKIFへ変換
        /// </summary>
        /// <param name="input">Resメッセージ</param>
        /// <returns>SDKIF</returns>
        public static SequenceSetupLibrary.IF.ResGetDeviceSettingNS.ResGetDeviceSetting
            ToResSdkIF(MessageSetup5_2Library.IF.AppResExtGetDeviceSettingNS.AppResExtGetDeviceSetting input)
        {
            // The table has eleven rows, one per setting block plus Result and SettingType. A new
            // block needs a row here to reach the SDK.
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
                {
                    "AppResExtGetDeviceSetting.FunctionLimitation", "ResGetDeviceSetting.FunctionLimitation"
                },
            };

            // Nothing is assigned after the copy, so any field without a table row keeps the
            // default value of this newly constructed object.
            SequenceSetupLibrary.IF.ResGetDeviceSettingNS.ResGetDeviceSetting sdkOutIF =
                new SequenceSetupLibrary.IF.ResGetDeviceSettingNS.ResGetDeviceSetting();
            CopyValue copyValue = new CopyValue();
            // False is passed for the response direction. The table keeps the same layout as the
            // request table, with the message path on the left and the SDK path on the right.
            copyValue.CopyTo(false, ParameterTable, input, sdkOutIF);

            return sdkOutIF;
        }
    }
}
