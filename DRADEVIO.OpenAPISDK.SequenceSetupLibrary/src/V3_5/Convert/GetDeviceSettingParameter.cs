/*
 * Translates the get-device-setting exchange between the SDK's request and response types and the
 * message library's extension types. Each method builds a field-name table and passes it, with a
 * new target object, to CopyValue.CopyTo, which does the copying. ToReqMessage fills the outgoing
 * message from the SDK request, and ToResSdkIF fills the SDK response from the received message.
 * The two methods share no state.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetDeviceSettingNS;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_5.Convert
{
    internal class GetDeviceSettingParameter
    {
        #region Constructor

        /// <summary>
        /// Private, so the class is never instantiated and its static methods are called on the
        /// type.
        /// </summary>
        private GetDeviceSettingParameter()
        {
        }

        #endregion Constructor

        #region Methods

        /// <summary>
        /// Builds the device setting read request; the setting type picks which group the device
        /// returns.
        /// </summary>
        public static AppReqExtGetDeviceSetting ToReqMessage( ReqGetDeviceSetting input )
        {
            // Each row pairs a message field (left) with the request field it is filled from
            // (right); SettingType is the only row, so every other message field keeps its
            // default.
            string[,] ParameterTable = new string[,]
            {
                {"AppReqExtGetDeviceSetting.SettingType", "ReqGetDeviceSetting.SettingType"}
            };

            AppReqExtGetDeviceSetting AppReqExtGetDeviceSetting = new AppReqExtGetDeviceSetting();

            CopyValue oCopyValue = new CopyValue();

            // Passed as true here, where the object being filled is the one named in the left
            // column.
            oCopyValue.CopyTo( true, ParameterTable, input, AppReqExtGetDeviceSetting );

            return AppReqExtGetDeviceSetting;
        }

        /// <summary>
        /// Converts the device setting response, mapping the result, the setting type and each
        /// setting group.
        /// </summary>
        public static ResGetDeviceSetting ToResSdkIF( AppResExtGetDeviceSetting input )
        {
            // Twelve rows in the same left-message, right-SDK layout: Result, SettingType and ten
            // setting groups; a message field without a row here is not read by this conversion.
            string[,] ParameterTable = new string[,]
            {
                {"AppResExtGetDeviceSetting.Result", "ResGetDeviceSetting.Result"},
                {"AppResExtGetDeviceSetting.SettingType", "ResGetDeviceSetting.SettingType"},
                {"AppResExtGetDeviceSetting.LogoutSetting", "ResGetDeviceSetting.LogoutSetting"},
                {"AppResExtGetDeviceSetting.ScreenSaverSetting", "ResGetDeviceSetting.ScreenSaverSetting"},
                {"AppResExtGetDeviceSetting.DefaultPanelSetting", "ResGetDeviceSetting.DefaultPanelSetting"},
                {"AppResExtGetDeviceSetting.BrowserSetting", "ResGetDeviceSetting.BrowserSetting"},
                {"AppResExtGetDeviceSetting.JobLog", "ResGetDeviceSetting.JobLog"},
                {"AppResExtGetDeviceSetting.FaxSetting", "ResGetDeviceSetting.FaxSetting"},
                {"AppResExtGetDeviceSetting.PreviewSetting", "ResGetDeviceSetting.PreviewSetting"},
                {"AppResExtGetDeviceSetting.PrintWithoutAuthSetting", "ResGetDeviceSetting.PrintWithoutAuthSetting"},
                {"AppResExtGetDeviceSetting.FunctionLimitation", "ResGetDeviceSetting.FunctionLimitation"},
                {"AppResExtGetDeviceSetting.UbiquitousPrintSetting", "ResGetDeviceSetting.UbiquitousPrintSetting"},
            };

            ResGetDeviceSetting ResGetDeviceSetting = new ResGetDeviceSetting();

            CopyValue oCopyValue = new CopyValue();

            // Passed as false because the left column now names the source message and the right
            // column names the response being filled.
            oCopyValue.CopyTo( false, ParameterTable, input, ResGetDeviceSetting );

            return ResGetDeviceSetting;
        }


        #endregion Methods
    }
}
