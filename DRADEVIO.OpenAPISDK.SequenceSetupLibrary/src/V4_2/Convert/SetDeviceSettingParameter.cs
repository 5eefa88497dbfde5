using System;
using System.Collections.Generic;
using messageReq = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetDeviceSettingNS;
using reqSdk = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetDeviceSettingNS;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_2.Convert
{
    /// <summary>
    /// SetDeviceSetting API Parameter class
    /// </summary>
    class SetDeviceSettingParameter
    {


        /// <summary>
        /// Private constructor for the class
        /// </summary>
        private SetDeviceSettingParameter()
        {
        }

        /// <summary>
        /// Sets values to a parameter class of the request monitoring message.
        /// </summary>
        /// <param name="input">Input parameter of the SetDeviceSetting API</param>
        public static messageReq.AppReqExtSetDeviceSetting ToReqMessage(reqSdk.ReqSetDeviceSetting input)
        {
            // Each listed group of settings is mapped whole, from the setting type through the
            // server down counter limit. A group missing from this table is never sent.
            string[,] ParameterTable =
                 {
                    #region Note
                     /* parameter table
                      * 
                      * 
                      *  [Data Structure]
                      *  {OnDemand command parameter,SetDeviceSetting API parameter}
                      * 
                      *  [Description]
                      *  Parameter tables of the SetDeviceSetting API.
                      *  (The first column of the table means the OnDemand command parameter.)
                      *  (The second column of the table means the SetDeviceSetting API parameter.)
                      * 
                      */
                    #endregion

                     {"AppReqExtSetDeviceSetting.SettingType", "ReqSetDeviceSetting.SettingType"},
                     {"AppReqExtSetDeviceSetting.LogoutSetting", "ReqSetDeviceSetting.LogoutSetting"},
                     {"AppReqExtSetDeviceSetting.ScreenSaverSetting", "ReqSetDeviceSetting.ScreenSaverSetting"},
                     {"AppReqExtSetDeviceSetting.DefaultPanelSetting", "ReqSetDeviceSetting.DefaultPanelSetting"},
                     {"AppReqExtSetDeviceSetting.JobLog", "ReqSetDeviceSetting.JobLog"},
                     {"AppReqExtSetDeviceSetting.FaxSetting", "ReqSetDeviceSetting.FaxSetting"},
                     {"AppReqExtSetDeviceSetting.PreviewSetting", "ReqSetDeviceSetting.PreviewSetting"},
                     {"AppReqExtSetDeviceSetting.PrintWithoutAuthSetting", "ReqSetDeviceSetting.PrintWithoutAuthSetting"},
                     {"AppReqExtSetDeviceSetting.FunctionLimitation", "ReqSetDeviceSetting.FunctionLimitation"},
                     {"AppReqExtSetDeviceSetting.CacheFunctionSetting", "ReqSetDeviceSetting.CacheFunctionSetting"},
                     {"AppReqExtSetDeviceSetting.ServerDownCounterLimitSetting", "ReqSetDeviceSetting.ServerDownCounterLimitSetting"}
                 };

            messageReq.AppReqExtSetDeviceSetting messageOutput = new messageReq.AppReqExtSetDeviceSetting();
            // The true flag marks the request direction. The new message object only holds the
            // values the table copies.
            new CopyValue().CopyTo(true, ParameterTable, input, messageOutput);


            return messageOutput;
        }
    }
}
