/*
 * Builds the message-library device-setting request from the SDK request by passing a nine-row
 * path table, the SDK request and a new message to CopyValue.CopyTo. No code outside the class can
 * create an instance, so the static ToReqMessage is its only entry point, and each call returns
 * its own new message.
 */
using System;

using SdkBridgeProcedure = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetDeviceSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_0.Convert
{
    /// <summary>
    /// Builds the device setting request message from nine setting groups.
    /// </summary>
    class SetDeviceSettingParameter
    {
        #region "Private Member"

        /// <summary>
        /// This private constructor is the only one, so nothing outside the class can create an
        /// instance.
        /// </summary>
        private SetDeviceSettingParameter() { }

        #endregion

        #region "Static Public Method"

        /// <summary>
        /// REQメッセージに複写
        /// </summary>
        /// <param name="input">入力元</param>
        /// <returns></returns>
        public static MessageSetup5_2Library.IF.AppReqExtSetDeviceSettingNS.AppReqExtSetDeviceSetting 
            ToReqMessage(SequenceSetupLibrary.IF.ReqSetDeviceSettingNS.ReqSetDeviceSetting input)
        {
            // Every group is listed explicitly. A new group added to either type is not sent until
            // a row is added here.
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

            // A new message is made on every call, so two calls never share or overwrite each
            // other's result.
            MessageSetup5_2Library.IF.AppReqExtSetDeviceSettingNS.AppReqExtSetDeviceSetting ret 
                = new MessageSetup5_2Library.IF.AppReqExtSetDeviceSettingNS.AppReqExtSetDeviceSetting();

            // The first argument is true, as in the other ToReqMessage converters of this
            // namespace, which all pass the SDK request as input and the new message as output.
            new CopyValue().CopyTo(true, ParameterTable, input, ret);

            return ret;
        }

        #endregion
    }
}
