/*
 * Builds the message-layer device-setting request from the SDK's ReqSetDeviceSetting. A
 * thirteen-row table pairs each message-side member with the SDK member of the same name, covering
 * the setting type and twelve groups of device settings. CopyValue.CopyTo fills a new request from
 * that table. No member is assigned outside the table.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetDeviceSettingNS;
using MessageSetup = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetDeviceSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_8.Convert
{
    class SetDeviceSettingParameter
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        private SetDeviceSettingParameter()
        {

        }

        /// <summary>
        /// Convert sdk parameter to request parameter
        /// </summary>
        /// <param name="input">I/F</param>
        /// <returns>Parameter</returns>
        public static MessageSetup.AppReqExtSetDeviceSetting ToReqMessage(ReqSetDeviceSetting input)
        {
            // To carry a new device setting, add a row pairing its message-side path with its
            // SDK-side path; nothing else in this method names individual members.
            string[,] ParameterTable = new string[,] {  
                {"AppReqExtSetDeviceSetting.SettingType", "ReqSetDeviceSetting.SettingType"}
                , {"AppReqExtSetDeviceSetting.LogoutSetting", "ReqSetDeviceSetting.LogoutSetting"}
                , {"AppReqExtSetDeviceSetting.ScreenSaverSetting", "ReqSetDeviceSetting.ScreenSaverSetting"}
                , {"AppReqExtSetDeviceSetting.DefaultPanelSetting", "ReqSetDeviceSetting.DefaultPanelSetting"}
                , {"AppReqExtSetDeviceSetting.JobLog", "ReqSetDeviceSetting.JobLog"}
                , {"AppReqExtSetDeviceSetting.FaxSetting", "ReqSetDeviceSetting.FaxSetting"}
                , {"AppReqExtSetDeviceSetting.PreviewSetting", "ReqSetDeviceSetting.PreviewSetting"}
                , {"AppReqExtSetDeviceSetting.PrintWithoutAuthSetting", "ReqSetDeviceSetting.PrintWithoutAuthSetting"}
                , {"AppReqExtSetDeviceSetting.FunctionLimitation", "ReqSetDeviceSetting.FunctionLimitation"}
                , {"AppReqExtSetDeviceSetting.CacheFunctionSetting", "ReqSetDeviceSetting.CacheFunctionSetting"}
                , {"AppReqExtSetDeviceSetting.ServerDownCounterLimitSetting", "ReqSetDeviceSetting.ServerDownCounterLimitSetting"}
                , {"AppReqExtSetDeviceSetting.SingleSignOnSettingList", "ReqSetDeviceSetting.SingleSignOnSettingList"}
                , {"AppReqExtSetDeviceSetting.INFOPaletteCloudConnectionSetting", "ReqSetDeviceSetting.INFOPaletteCloudConnectionSetting"}
            };

            // A new request is created on each call, so requests built by separate calls never
            // share an object.
            MessageSetup.AppReqExtSetDeviceSetting output = new MessageSetup.AppReqExtSetDeviceSetting();

            CopyValue cpValue = new CopyValue();
            // The true flag matches the one the other request converters pass.
            cpValue.CopyTo(true, ParameterTable, input, output);

            return output;
        }
    }
}
