/*
 * Converts a device setting request into a new device message in one step. A twelve-row table
 * names each setting group by its message path and request path, and a single CopyValue call in
 * the interface-to-message direction fills the new message from it. No field is set by hand
 * afterwards, so the table alone decides what reaches the device.
 */
using System;

using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetDeviceSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_5.Convert
{
    /// <summary>
    /// Converts a device setting request into this protocol version's device message.
    /// </summary>
    class SetDeviceSettingParameter
    {
        /// <summary>
        /// The constructor is private, so the class is used only through its static ToReqMessage.
        /// </summary>
        private SetDeviceSettingParameter()
        {
        }

        public static AppReqExtSetDeviceSetting ToReqMessage(ReqSetDeviceSetting input)
        {
            // Every row here is copied by the same rule, so a field added to both types is carried
            // only once a matching row is added to this table.
            string[,] ParameterTable = {
                { "AppReqExtSetDeviceSetting.SettingType", "ReqSetDeviceSetting.SettingType" },
                { "AppReqExtSetDeviceSetting.LogoutSetting", "ReqSetDeviceSetting.LogoutSetting" },
                { "AppReqExtSetDeviceSetting.ScreenSaverSetting", "ReqSetDeviceSetting.ScreenSaverSetting" },
                { "AppReqExtSetDeviceSetting.DefaultPanelSetting", "ReqSetDeviceSetting.DefaultPanelSetting" },
                { "AppReqExtSetDeviceSetting.JobLog", "ReqSetDeviceSetting.JobLog" },
                { "AppReqExtSetDeviceSetting.FaxSetting", "ReqSetDeviceSetting.FaxSetting" },
                { "AppReqExtSetDeviceSetting.PreviewSetting", "ReqSetDeviceSetting.PreviewSetting" },
                { "AppReqExtSetDeviceSetting.PrintWithoutAuthSetting", "ReqSetDeviceSetting.PrintWithoutAuthSetting" },
                { "AppReqExtSetDeviceSetting.FunctionLimitation", "ReqSetDeviceSetting.FunctionLimitation" },
                { "AppReqExtSetDeviceSetting.CacheFunctionSetting", "ReqSetDeviceSetting.CacheFunctionSetting" },
                { "AppReqExtSetDeviceSetting.ServerDownCounterLimitSetting", "ReqSetDeviceSetting.ServerDownCounterLimitSetting" },
                { "AppReqExtSetDeviceSetting.SingleSignOnSettingList", "ReqSetDeviceSetting.SingleSignOnSettingList" }
            };

            // The message starts empty here and is filled only by the table copy below.
            AppReqExtSetDeviceSetting Output = new AppReqExtSetDeviceSetting();
            // Passing true selects the request direction, which reads each right-hand path from
            // input and writes the left-hand path on Output.
            new CopyValue().CopyTo(true, ParameterTable, input, Output);

            return Output;
        }
    }
}
