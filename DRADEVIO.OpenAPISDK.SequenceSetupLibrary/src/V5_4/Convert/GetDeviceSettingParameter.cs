/*
 * Converts a device-setting query between the SDK's request and response types and the message
 * library's types. Each direction builds a two-column table of property paths, creates an empty
 * target object, passes the table, source and target to CopyValue.CopyTo, and returns the target.
 * In both tables the first column names the message-side path and the second the SDK-side path.
 * The boolean passed to CopyTo is true for SDK-to-message and false for message-to-SDK.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetDeviceSettingNS;
using System;
using System.Collections.Generic;
using MSG = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetDeviceSettingNS;
using MSGRES = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetDeviceSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_4.Convert
{
    internal class GetDeviceSettingParameter
    {
        /// <summary>
        /// The private constructor keeps the class from being instantiated, since both members are
        /// static.
        /// </summary>
        private GetDeviceSettingParameter() { }
        public static MSG.AppReqExtGetDeviceSetting ToReqMessage(ReqGetDeviceSetting input)
        {
            // SettingType is the only row, so it is the only property this table names for copying
            // into the request.
            string[,] ParameterTable = {
                {"AppReqExtGetDeviceSetting.SettingType","ReqGetDeviceSetting.SettingType"}
                };

            MSG.AppReqExtGetDeviceSetting output = new MSG.AppReqExtGetDeviceSetting();
            CopyValue cValue = new CopyValue();

            cValue.CopyTo(true, ParameterTable, input, output);
            return output;
        }

        public static ResGetDeviceSetting ToResSdkIF(MSGRES.AppResExtGetDeviceSetting input)
        {
            // Eighteen rows pair each response property with the SDK property of the same name. A
            // property added to either type needs a row here before the table names it for
            // copying.
            string[,] ParameterTable = {
                {"AppResExtGetDeviceSetting.Result","ResGetDeviceSetting.Result"}
                ,{"AppResExtGetDeviceSetting.SettingType","ResGetDeviceSetting.SettingType"}
                ,{"AppResExtGetDeviceSetting.LogoutSetting","ResGetDeviceSetting.LogoutSetting"}
                ,{"AppResExtGetDeviceSetting.ScreenSaverSetting","ResGetDeviceSetting.ScreenSaverSetting"}
                ,{"AppResExtGetDeviceSetting.DefaultPanelSetting","ResGetDeviceSetting.DefaultPanelSetting"}
                ,{"AppResExtGetDeviceSetting.BrowserSetting","ResGetDeviceSetting.BrowserSetting"}
                ,{"AppResExtGetDeviceSetting.JobLog","ResGetDeviceSetting.JobLog"}
                ,{"AppResExtGetDeviceSetting.FaxSetting","ResGetDeviceSetting.FaxSetting"}
                ,{"AppResExtGetDeviceSetting.PreviewSetting","ResGetDeviceSetting.PreviewSetting"}
                ,{"AppResExtGetDeviceSetting.PrintWithoutAuthSetting","ResGetDeviceSetting.PrintWithoutAuthSetting"}
                ,{"AppResExtGetDeviceSetting.FunctionLimitation","ResGetDeviceSetting.FunctionLimitation"}
                ,{"AppResExtGetDeviceSetting.CacheFunctionSetting","ResGetDeviceSetting.CacheFunctionSetting"}
                ,{"AppResExtGetDeviceSetting.ServerDownCounterLimitSetting","ResGetDeviceSetting.ServerDownCounterLimitSetting"}
                ,{"AppResExtGetDeviceSetting.SingleSignOnSettingList","ResGetDeviceSetting.SingleSignOnSettingList"}
                ,{"AppResExtGetDeviceSetting.FreeJobSetting","ResGetDeviceSetting.FreeJobSetting"}
                ,{"AppResExtGetDeviceSetting.ScanToHomeSetting","ResGetDeviceSetting.ScanToHomeSetting"}
                ,{"AppResExtGetDeviceSetting.AdminPrivilegeLoginSetting","ResGetDeviceSetting.AdminPrivilegeLoginSetting"}
                ,{"AppResExtGetDeviceSetting.SimpleAuthenticationSetting","ResGetDeviceSetting.SimpleAuthenticationSetting"}
                };

            ResGetDeviceSetting output = new ResGetDeviceSetting();
            CopyValue cValue = new CopyValue();

            // This call passes false where ToReqMessage passes true, and the column order is
            // unchanged. Each call returns a newly created object.
            cValue.CopyTo(false, ParameterTable, input, output);
            return output;
        }
    }
}
