using System;
using System.Collections.Generic;
using messageReq = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomApplicationSettingNS;
using reqSdk = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetCustomApplicationSettingNS;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_2.Convert
{
    /// <summary>
    /// SetCustomApplicationSetting API Parameter class
    /// </summary>
    class SetCustomApplicationSettingParameter
    {


        /// <summary>
        /// Private constructor for the class
        /// </summary>
        private SetCustomApplicationSettingParameter()
        {
        }

        /// <summary>
        /// Sets values to a parameter class of the request monitoring message.
        /// </summary>
        /// <param name="input">Input parameter of the SetCustomApplicationSetting API</param>
        public static messageReq.AppReqExtSetCustomApplicationSetting ToReqMessage(reqSdk.ReqSetCustomApplicationSetting input)
        {
            // Maps the app button, kind and grouping settings for the custom application
            // configuration.
            string[,] ParameterTable =
                 {
                    #region Note
                     /* parameter table
                      * 
                      * 
                      *  [Data Structure]
                      *  {OnDemand command parameter,SetCustomApplicationSetting API parameter}
                      * 
                      *  [Description]
                      *  Parameter tables of the SetCustomApplicationSetting API.
                      *  (The first column of the table means the OnDemand command parameter.)
                      *  (The second column of the table means the SetCustomApplicationSetting API parameter.)
                      * 
                      */
                    #endregion

                     {"AppReqExtSetCustomApplicationSetting.AppButton", "ReqSetCustomApplicationSetting.AppButton"},
                     {"AppReqExtSetCustomApplicationSetting.Kind", "ReqSetCustomApplicationSetting.Kind"},
                     {"AppReqExtSetCustomApplicationSetting.ApplicationGroupingSetting", "ReqSetCustomApplicationSetting.ApplicationGroupingSetting"}
                 };

            messageReq.AppReqExtSetCustomApplicationSetting messageOutput = new messageReq.AppReqExtSetCustomApplicationSetting();
            // This is a request conversion, so the flag is true. Fields missing from the table are
            // left at the message object's defaults.
            new CopyValue().CopyTo(true, ParameterTable, input, messageOutput);


            return messageOutput;
        }
    }
}
