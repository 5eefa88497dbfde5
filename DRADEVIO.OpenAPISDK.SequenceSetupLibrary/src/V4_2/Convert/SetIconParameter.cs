using System;
using System.Collections.Generic;
using messageReq = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetIconNS;
using reqSdk = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetIconNS;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_2.Convert
{
    /// <summary>
    /// SetIcon API Parameter class
    /// </summary>
    class SetIconParameter
    {


        /// <summary>
        /// Private constructor for the class
        /// </summary>
        private SetIconParameter()
        {
        }

        /// <summary>
        /// Sets values to a parameter class of the request monitoring message.
        /// </summary>
        /// <param name="input">Input parameter of the SetIcon API</param>
        public static messageReq.AppReqExtSetIcon ToReqMessage(reqSdk.ReqSetIcon input)
        {
            // Maps the registration, icon kinds, file name, signed form and group icon. The stream
            // is handled after the copy.
            string[,] ParameterTable =
                 {
                    #region Note
                     /* parameter table
                      * 
                      * 
                      *  [Data Structure]
                      *  {OnDemand command parameter,SetIcon API parameter}
                      * 
                      *  [Description]
                      *  Parameter tables of the SetIcon API.
                      *  (The first column of the table means the OnDemand command parameter.)
                      *  (The second column of the table means the SetIcon API parameter.)
                      * 
                      */
                    #endregion

                     {"AppReqExtSetIcon.ApplicationRegistration", "ReqSetIcon.ApplicationRegistration"},
                     {"AppReqExtSetIcon.IconType", "ReqSetIcon.IconType"},
                     {"AppReqExtSetIcon.ApplicationLogoIcon", "ReqSetIcon.ApplicationLogoIcon"},
                     {"AppReqExtSetIcon.CommonIcon", "ReqSetIcon.CommonIcon"},
                     {"AppReqExtSetIcon.FileName", "ReqSetIcon.FileName"},
                     {"AppReqExtSetIcon.theSignedForm", "ReqSetIcon.theSignedForm"},
                     {"AppReqExtSetIcon.GroupIcon", "ReqSetIcon.GroupIcon"}
                 };

            messageReq.AppReqExtSetIcon messageOutput = new messageReq.AppReqExtSetIcon();
            new CopyValue().CopyTo(true, ParameterTable, input, messageOutput);
            // The stream is not in the table. It is passed by reference, so the caller must keep
            // it open until the message is sent.
            messageOutput.FileStream = input.FileStream;

            return messageOutput;
        }
    }
}
