/*
 * Builds a new AppReqExtSetDeviceSetting from a ReqSetDeviceSetting in a single CopyValue.CopyTo
 * pass driven by a ten-row path table. Each call creates and returns its own target object, so two
 * conversions never hand back the same instance.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_5.Convert
{
    using System;

    internal class SetDeviceSettingParameter
    {
        private SetDeviceSettingParameter()
        {
        }

        public static DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetDeviceSettingNS.AppReqExtSetDeviceSetting ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetDeviceSettingNS.ReqSetDeviceSetting input)
        {
            // Each row pairs a target path (left) with the source member of the same name (right):
            // SettingType first, then the nine setting groups. A target member without a row here
            // is set by nothing in this method.
            string[,] KeyGroup1 = new string[,]
            {
                { "AppReqExtSetDeviceSetting.SettingType", "ReqSetDeviceSetting.SettingType" },
                { "AppReqExtSetDeviceSetting.LogoutSetting", "ReqSetDeviceSetting.LogoutSetting" },
                { "AppReqExtSetDeviceSetting.ScreenSaverSetting", "ReqSetDeviceSetting.ScreenSaverSetting" },
                { "AppReqExtSetDeviceSetting.DefaultPanelSetting", "ReqSetDeviceSetting.DefaultPanelSetting" },
                { "AppReqExtSetDeviceSetting.JobLog", "ReqSetDeviceSetting.JobLog" },
                { "AppReqExtSetDeviceSetting.FaxSetting", "ReqSetDeviceSetting.FaxSetting" },
                { "AppReqExtSetDeviceSetting.PreviewSetting", "ReqSetDeviceSetting.PreviewSetting" },
                { "AppReqExtSetDeviceSetting.PrintWithoutAuthSetting", "ReqSetDeviceSetting.PrintWithoutAuthSetting" },
                { "AppReqExtSetDeviceSetting.FunctionLimitation", "ReqSetDeviceSetting.FunctionLimitation" },
                { "AppReqExtSetDeviceSetting.UbiquitousPrintSetting", "ReqSetDeviceSetting.UbiquitousPrintSetting" },
            };

            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetDeviceSettingNS.AppReqExtSetDeviceSetting ret = new MessageSetup5_2Library.IF.AppReqExtSetDeviceSettingNS.AppReqExtSetDeviceSetting();

            CopyValue cv = new CopyValue();
            cv.CopyTo(true, KeyGroup1, input, ret);

            return ret;
        }
    }
}
