/*
 * Converts an SDK device-setting request into the corresponding device-setting message in one
 * table-driven copy. It covers setting type, logout, screen saver, default panel, job log, fax,
 * preview, print-without-auth and function-limitation settings.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_7.Convert
{
    class SetDeviceSettingParameter
    {
        #region Constructor

        /// <summary>
        /// コンストラクタ
        /// </summary>
        private SetDeviceSettingParameter() { }

        #endregion

        public static DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetDeviceSettingNS.AppReqExtSetDeviceSetting ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetDeviceSettingNS.ReqSetDeviceSetting input)
        {
            // There are nine rows. The setting type is copied alongside every group, and the
            // groups are listed in the same order on both sides.
            string[,] ParameterTable = { 
		        {"AppReqExtSetDeviceSetting.SettingType", "ReqSetDeviceSetting.SettingType"},
		        {"AppReqExtSetDeviceSetting.LogoutSetting", "ReqSetDeviceSetting.LogoutSetting"},
		        {"AppReqExtSetDeviceSetting.ScreenSaverSetting", "ReqSetDeviceSetting.ScreenSaverSetting"},
		        {"AppReqExtSetDeviceSetting.DefaultPanelSetting", "ReqSetDeviceSetting.DefaultPanelSetting"},
		        {"AppReqExtSetDeviceSetting.JobLog", "ReqSetDeviceSetting.JobLog"},
		        {"AppReqExtSetDeviceSetting.FaxSetting", "ReqSetDeviceSetting.FaxSetting"},
		        {"AppReqExtSetDeviceSetting.PreviewSetting", "ReqSetDeviceSetting.PreviewSetting"},
		        {"AppReqExtSetDeviceSetting.PrintWithoutAuthSetting", "ReqSetDeviceSetting.PrintWithoutAuthSetting"},
		        {"AppReqExtSetDeviceSetting.FunctionLimitation", "ReqSetDeviceSetting.FunctionLimitation"}
            };

            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetDeviceSettingNS.AppReqExtSetDeviceSetting output = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetDeviceSettingNS.AppReqExtSetDeviceSetting();

            CopyValue Copier = new CopyValue();

            // The output is returned without further changes, so any group that the table copy
            // does not fill is left in its freshly constructed state.
            Copier.CopyTo(true, ParameterTable, input, output);

            return output;
        }
    }
}
