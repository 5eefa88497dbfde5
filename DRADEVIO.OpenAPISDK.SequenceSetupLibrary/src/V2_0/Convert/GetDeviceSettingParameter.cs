using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetDeviceSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_0.Convert
{
    /// <summary>
    /// Convert parameter class
    /// </summary>
    class GetDeviceSettingParameter
    {
        /// <summary>
        /// Static-only class; the private constructor prevents instances.
        /// </summary>
        private GetDeviceSettingParameter() { }

        /// <summary>
        /// Request parameter conversion (for implementing API)
        /// </summary>
        /// <param name="input">SDK I/F request parameter</param>
        /// <returns>messages request parameter</returns>
        public static AppReqExtGetDeviceSetting ToReqMessage(ReqGetDeviceSetting input)
        {
            // SettingType selects which setting the device reports.
            string[,] ParameterTable = 
            {
                {"AppReqExtGetDeviceSetting.SettingType",                   "ReqGetDeviceSetting.SettingType"},
			};

            //Instantiate the message request parameter class
            AppReqExtGetDeviceSetting output = new AppReqExtGetDeviceSetting();

            //Copy the parameters to the request parameter of the message
            CopyValue cv = new CopyValue();
            // Request direction (true): SDK I/F to message.
            cv.CopyTo(true, ParameterTable, input, output);

            //Return the output parameter
            return output;
        }

        /// <summary>
        /// Response parameter conversion (for implementing API)
        /// </summary>
        /// <param name="input">messages response parameter</param>
        /// <returns>SDK I/F response parameter</returns>
        public static ResGetDeviceSetting ToResSdkIF(AppResExtGetDeviceSetting input)
        {
            // SettingType is echoed back together with Result and the setting blocks. A block left
            // out of this table stays at its default in the SDK result.
            string[,] ParameterTable = 
            {
                {"AppResExtGetDeviceSetting.Result",                   "ResGetDeviceSetting.Result"},
                {"AppResExtGetDeviceSetting.SettingType",                   "ResGetDeviceSetting.SettingType"},
                {"AppResExtGetDeviceSetting.LogoutSetting",                   "ResGetDeviceSetting.LogoutSetting"},
                {"AppResExtGetDeviceSetting.ScreenSaverSetting",                   "ResGetDeviceSetting.ScreenSaverSetting"},
                {"AppResExtGetDeviceSetting.DefaultPanelSetting",                   "ResGetDeviceSetting.DefaultPanelSetting"},
                {"AppResExtGetDeviceSetting.BrowserSetting",                   "ResGetDeviceSetting.BrowserSetting"},
                {"AppResExtGetDeviceSetting.JobLog",                   "ResGetDeviceSetting.JobLog"},
                {"AppResExtGetDeviceSetting.FaxSetting",                   "ResGetDeviceSetting.FaxSetting"},
                {"AppResExtGetDeviceSetting.PreviewSetting",                   "ResGetDeviceSetting.PreviewSetting"},
			};

            //Instantiate the SDK I/F response parameter class
            ResGetDeviceSetting output = new ResGetDeviceSetting();

            //Copy the parameter to the response parameter of SDK I/F
            CopyValue cv = new CopyValue();
            // Response direction (false): message to SDK I/F.
            cv.CopyTo(false, ParameterTable, input, output);

            //Return the output parameter
            return output;
        }
    }
}
