using System;
using System.Collections.Generic;
using messageReq = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetAccountMapNS;
using reqSdk = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetAccountMapNS;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_2.Convert
{
    /// <summary>
    /// SetAccountMap API Parameter class
    /// </summary>
    class SetAccountMapParameter
    {


        /// <summary>
        /// Private constructor for the class
        /// </summary>
        private SetAccountMapParameter()
        {
        }

        /// <summary>
        /// Sets values to a parameter class of the request monitoring message.
        /// </summary>
        /// <param name="input">Input parameter of the SetAccountMap API</param>
        public static messageReq.AppReqExtSetAccountMap ToReqMessage(reqSdk.ReqSetAccountMap input)
        {
            // Maps the registration, special user type and account map entries from the SDK
            // request onto the device message.
            string[,] ParameterTable =
                 {
                    #region Note
                     /* parameter table
                      * 
                      * 
                      *  [Data Structure]
                      *  {OnDemand command parameter,SetAccountMap API parameter}
                      * 
                      *  [Description]
                      *  Parameter tables of the SetAccountMap API.
                      *  (The first column of the table means the OnDemand command parameter.)
                      *  (The second column of the table means the SetAccountMap API parameter.)
                      * 
                      */
                    #endregion

                     {"AppReqExtSetAccountMap.ApplicationRegistration", "ReqSetAccountMap.ApplicationRegistration"},
                     {"AppReqExtSetAccountMap.SpecialUserType", "ReqSetAccountMap.SpecialUserType"},
                     {"AppReqExtSetAccountMap.AccountMap", "ReqSetAccountMap.AccountMap"}
                 };

            messageReq.AppReqExtSetAccountMap messageOutput = new messageReq.AppReqExtSetAccountMap();
            // A fresh message object is filled on every call, so no state carries over between
            // SetAccountMap requests.
            new CopyValue().CopyTo(true, ParameterTable, input, messageOutput);


            return messageOutput;
        }
    }
}
