/*
 * Converts a ReqSetDeviceSetting request into an AppReqExtSetDeviceSetting message. The static
 * ToReqMessage creates the output and passes a nine-row member table to one CopyValue.CopyTo call.
 * Nothing is assigned by hand afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetDeviceSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_8.Convert
{
    class SetDeviceSettingParameter
    {

        private SetDeviceSettingParameter()
        {
        }

        /// <summary>
        /// convert from ReqSetDeviceSetting to AppReqExtSetDeviceSetting.
        /// </summary>
        /// <param name="input"></param>
        public static AppReqExtSetDeviceSetting ToReqMessage(ReqSetDeviceSetting input)
        {			
            // Rows pair message members (left) with request members (right): setting type, logout,
            // screen saver, default panel, job log, fax, preview, print without authentication and
            // function limitation. New members are added as rows in the same order of columns.
            string[,] table = new string[,] {
				{"AppReqExtSetDeviceSetting.SettingType",				"ReqSetDeviceSetting.SettingType"},
				{"AppReqExtSetDeviceSetting.LogoutSetting",				"ReqSetDeviceSetting.LogoutSetting"},
				{"AppReqExtSetDeviceSetting.ScreenSaverSetting",        "ReqSetDeviceSetting.ScreenSaverSetting"},
				{"AppReqExtSetDeviceSetting.DefaultPanelSetting",       "ReqSetDeviceSetting.DefaultPanelSetting"},
				{"AppReqExtSetDeviceSetting.JobLog",					"ReqSetDeviceSetting.JobLog"},
				{"AppReqExtSetDeviceSetting.FaxSetting",				"ReqSetDeviceSetting.FaxSetting"},
				{"AppReqExtSetDeviceSetting.PreviewSetting",			"ReqSetDeviceSetting.PreviewSetting"},
				{"AppReqExtSetDeviceSetting.PrintWithoutAuthSetting",   "ReqSetDeviceSetting.PrintWithoutAuthSetting"},
				{"AppReqExtSetDeviceSetting.FunctionLimitation",		"ReqSetDeviceSetting.FunctionLimitation"}
            };

            AppReqExtSetDeviceSetting output = new AppReqExtSetDeviceSetting();
            CopyValue cp = new CopyValue();

            //Copy value from input to output.
            cp.CopyTo(true, table, input, output);
			
			return output;
		}
    }
}
