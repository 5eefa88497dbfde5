using System;
using System.Collections.Generic;
using messageReq = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtRebootNS;
using reqSdk = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqRebootNS;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_2.Convert
{
    /// <summary>
    /// Reboot API Parameter class
    /// </summary>
    class RebootParameter
    {


        /// <summary>
        /// Private constructor for the class
        /// </summary>
        private RebootParameter()
        {
        }

        /// <summary>
        /// Sets values to a parameter class of the request monitoring message.
        /// </summary>
        /// <param name="input">Input parameter of the Reboot API</param>
        public static messageReq.AppReqExtReboot ToReqMessage(reqSdk.ReqReboot input)
        {
            // The only mapped field is the application registration. A reboot request carries
            // nothing else to the device.
            string[,] ParameterTable =
                 {
                    #region Note
                     /* parameter table
                      * 
                      * 
                      *  [Data Structure]
                      *  {OnDemand command parameter,Reboot API parameter}
                      * 
                      *  [Description]
                      *  Parameter tables of the Reboot API.
                      *  (The first column of the table means the OnDemand command parameter.)
                      *  (The second column of the table means the Reboot API parameter.)
                      * 
                      */
                    #endregion

                     {"AppReqExtReboot.ApplicationRegistration", "ReqReboot.ApplicationRegistration"}
                 };

            messageReq.AppReqExtReboot messageOutput = new messageReq.AppReqExtReboot();
            // Any property not listed in the table keeps the default value of the new message
            // object.
            new CopyValue().CopyTo(true, ParameterTable, input, messageOutput);


            return messageOutput;
        }
    }
}
