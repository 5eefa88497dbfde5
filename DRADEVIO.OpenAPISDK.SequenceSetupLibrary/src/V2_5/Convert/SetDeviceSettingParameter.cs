/*
 * Builds the device-setting message from a device-setting request. A nine-row path table pairs
 * each message field with the same-named request field, from SettingType through
 * FunctionLimitation. CopyValue.CopyTo copies the values into a message created on each call, and
 * that message is then returned.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_5.Convert
{
    using System;
    using DRADEVIO.OpenAPISDK.SequenceSetupLibrary;

    internal class SetDeviceSettingParameter
    {
        private SetDeviceSettingParameter() { }

        public static DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetDeviceSettingNS.AppReqExtSetDeviceSetting ToReqMessage(IF.ReqSetDeviceSettingNS.ReqSetDeviceSetting input)
        {
            // To carry another request field into the message, add a row naming both paths here.
            // The left column is the message side and the right column is the request side.
            string[,] aryItemName =
            {
                {"AppReqExtSetDeviceSetting.SettingType", "ReqSetDeviceSetting.SettingType"},
                {"AppReqExtSetDeviceSetting.LogoutSetting", "ReqSetDeviceSetting.LogoutSetting"},
                {"AppReqExtSetDeviceSetting.ScreenSaverSetting", "ReqSetDeviceSetting.ScreenSaverSetting"},
                {"AppReqExtSetDeviceSetting.DefaultPanelSetting", "ReqSetDeviceSetting.DefaultPanelSetting"},
                {"AppReqExtSetDeviceSetting.JobLog", "ReqSetDeviceSetting.JobLog"},
                {"AppReqExtSetDeviceSetting.FaxSetting", "ReqSetDeviceSetting.FaxSetting"},
                {"AppReqExtSetDeviceSetting.PreviewSetting", "ReqSetDeviceSetting.PreviewSetting"},
                {"AppReqExtSetDeviceSetting.PrintWithoutAuthSetting", "ReqSetDeviceSetting.PrintWithoutAuthSetting"},
                {"AppReqExtSetDeviceSetting.FunctionLimitation", "ReqSetDeviceSetting.FunctionLimitation"},
            };

            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetDeviceSettingNS.AppReqExtSetDeviceSetting output = new MessageSetup5_2Library.IF.AppReqExtSetDeviceSettingNS.AppReqExtSetDeviceSetting();

            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(true, aryItemName, input, output);

            return output;
        }
    }
}
