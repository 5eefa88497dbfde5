using System;
using System.Collections.Generic;
using messageReq = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetAccountMapConfigurationNS;
using reqSdk = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetAccountMapConfigurationNS;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_2.Convert
{
    /// <summary>
    /// SetAccountMapConfiguration API Parameter class
    /// </summary>
    class SetAccountMapConfigurationParameter
    {


        /// <summary>
        /// Private constructor for the class
        /// </summary>
        private SetAccountMapConfigurationParameter()
        {
        }

        /// <summary>
        /// Sets values to a parameter class of the request monitoring message.
        /// </summary>
        /// <param name="input">Input parameter of the SetAccountMapConfiguration API</param>
        public static messageReq.AppReqExtSetAccountMapConfiguration ToReqMessage(reqSdk.ReqSetAccountMapConfiguration input)
        {
            // The message-side class name and the SDK-side path prefix are spelled differently.
            // Each row must keep the exact spelling of its own side for the path lookup to match.
            string[,] ParameterTable =
                 {
                    #region Note
                     /* parameter table
                      * 
                      * 
                      *  [Data Structure]
                      *  {OnDemand command parameter,SetAccountMapConfiguration API parameter}
                      * 
                      *  [Description]
                      *  Parameter tables of the SetAccountMapConfiguration API.
                      *  (The first column of the table means the OnDemand command parameter.)
                      *  (The second column of the table means the SetAccountMapConfiguration API parameter.)
                      * 
                      */
                    #endregion

                     {"AppReqExtSetAccountMapConfiguration.ApplicationRegistration", "ReqSetAccoountMapConfiguration.ApplicationRegistration"},
                     {"AppReqExtSetAccountMapConfiguration.CurrencyUnit", "ReqSetAccoountMapConfiguration.CurrencyUnit"},
                     {"AppReqExtSetAccountMapConfiguration.UnitSize", "ReqSetAccoountMapConfiguration.UnitSize"},
                     {"AppReqExtSetAccountMapConfiguration.DocumentSizeList", "ReqSetAccoountMapConfiguration.DocumentSizeList"},
                     {"AppReqExtSetAccountMapConfiguration.ScanAccountForm", "ReqSetAccoountMapConfiguration.ScanAccountForm"},
                     {"AppReqExtSetAccountMapConfiguration.Configuration", "ReqSetAccoountMapConfiguration.Configuration"}
                 };

            messageReq.AppReqExtSetAccountMapConfiguration messageOutput = new messageReq.AppReqExtSetAccountMapConfiguration();
            // This is a request conversion, so the flag is true. Properties not named in the table
            // stay at their defaults.
            new CopyValue().CopyTo(true, ParameterTable, input, messageOutput);


            return messageOutput;
        }
    }
}
