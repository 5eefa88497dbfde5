using System;
using System.Collections.Generic;
using messageReq = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetLanguageDataNS;
using messageRes = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS;
using reqSdk = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetLanguageDataNS;
using resSdk = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_2.Convert
{
    /// <summary>
    /// GetLanguageData API Parameter class
    /// </summary>
    class GetLanguageDataParameter
    {


        /// <summary>
        /// Private constructor for the class
        /// </summary>
        private GetLanguageDataParameter()
        {
        }

        /// <summary>
        /// Sets values to a parameter class of the request monitoring message.
        /// </summary>
        /// <param name="input">Input parameter of the GetLanguageData API</param>
        public static messageReq.AppReqExtGetLanguageData ToReqMessage(reqSdk.ReqGetLanguageData input)
        {
            // Each row pairs a message property path with the matching SDK property path. The
            // message side is always the first column, even though the copy runs from the SDK
            // object into the message.
            string[,] ParameterTable =
                 {
                    #region Note
                     /* parameter table
                      * 
                      * 
                      *  [Data Structure]
                      *  {OnDemand command parameter,GetLanguageData API parameter}
                      * 
                      *  [Description]
                      *  Parameter tables of the GetLanguageData API.
                      *  (The first column of the table means the OnDemand command parameter.)
                      *  (The second column of the table means the GetLanguageData API parameter.)
                      * 
                      */
                    #endregion

                     {"AppReqExtGetLanguageData.SpecifiedLanguage", "ReqGetLanguageData.SpecifiedLanguage"}
                 };

            // A new message object is built on every call, so the caller's input is never used as
            // the output.
            messageReq.AppReqExtGetLanguageData messageOutput = new messageReq.AppReqExtGetLanguageData();
            // The first argument is true here because this copy fills a request message. The
            // response conversion below passes false.
            new CopyValue().CopyTo(true, ParameterTable, input, messageOutput);


            return messageOutput;
        }

        /// <summary>
        /// Sets values to the output parameter of GetLanguageData API by using the argument of "AppResGetLanguageData" of the monitoring message.
        /// </summary>
        /// <param name="input">argument of the AppResGetLanguageData of the monitoring message.</param>
        public static resSdk.ResGetLanguageData ToResSdkIF(messageRes.AppResExtGetLanguageData input)
        {
            // The columns keep the same order as in the request table: message path first, SDK
            // path second. The copy direction comes from the flag, not from the column order.
            string[,] ParameterTable =
                 {
                    #region Note
                     /* parameter table
                      * 
                      * 
                      *  [Data Structure]
                      *  {monitoring message parameter,GetLanguageData API parameter}
                      * 
                      *  [Description]
                      *  Parameter tables of the GetLanguageData API.
                      * (The first column of the table means the argument parameter of AppResGetLanguageData.)
                      * (The second column of the table means the GetLanguageData API output parameter.)
                      * 
                      */
                    #endregion

                     {"AppResExtGetLanguageData.SpecifiedLanguage", "ResGetLanguageData.SpecifiedLanguage"},
                     {"AppResExtGetLanguageData.ControlList", "ResGetLanguageData.ControlList"},
                     {"AppResExtGetLanguageData.Screen", "ResGetLanguageData.Screen"},
                     {"AppResExtGetLanguageData.ScreenList", "ResGetLanguageData.ScreenList"}
                 };

            resSdk.ResGetLanguageData messageOutput = new resSdk.ResGetLanguageData();
            // False marks a response conversion. Data flows from the device message into the SDK
            // result type.
            new CopyValue().CopyTo(false, ParameterTable, input, messageOutput);

            return messageOutput;
        }
    }
}
