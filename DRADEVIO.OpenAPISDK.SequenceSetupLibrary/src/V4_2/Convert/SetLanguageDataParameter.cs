using System;
using System.Collections.Generic;
using messageReq = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS;
using reqSdk = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_2.Convert
{
    /// <summary>
    /// SetLanguageData API Parameter class
    /// </summary>
    class SetLanguageDataParameter
    {


        /// <summary>
        /// Private constructor for the class
        /// </summary>
        private SetLanguageDataParameter()
        {
        }

        /// <summary>
        /// Sets values to a parameter class of the request monitoring message.
        /// </summary>
        /// <param name="input">Input parameter of the SetLanguageData API</param>
        public static messageReq.AppReqExtSetLanguageData ToReqMessage(reqSdk.ReqSetLanguageData input)
        {
            // These are the same four fields that GetLanguageData returns, so data read from the
            // device can be sent back in the same shape.
            string[,] ParameterTable =
                 {
                    #region Note
                     /* parameter table
                      * 
                      * 
                      *  [Data Structure]
                      *  {OnDemand command parameter,SetLanguageData API parameter}
                      * 
                      *  [Description]
                      *  Parameter tables of the SetLanguageData API.
                      *  (The first column of the table means the OnDemand command parameter.)
                      *  (The second column of the table means the SetLanguageData API parameter.)
                      * 
                      */
                    #endregion

                     {"AppReqExtSetLanguageData.SpecifiedLanguage", "ReqSetLanguageData.SpecifiedLanguage"},
                     {"AppReqExtSetLanguageData.ControlList", "ReqSetLanguageData.ControlList"},
                     {"AppReqExtSetLanguageData.Screen", "ReqSetLanguageData.Screen"},
                     {"AppReqExtSetLanguageData.ScreenList", "ReqSetLanguageData.ScreenList"}
                 };

            messageReq.AppReqExtSetLanguageData messageOutput = new messageReq.AppReqExtSetLanguageData();
            // The true flag marks a request. Only the four listed language fields reach the
            // message.
            new CopyValue().CopyTo(true, ParameterTable, input, messageOutput);


            return messageOutput;
        }
    }
}
