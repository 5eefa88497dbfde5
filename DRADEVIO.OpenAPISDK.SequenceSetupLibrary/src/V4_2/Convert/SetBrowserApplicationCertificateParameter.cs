using System;
using System.Collections.Generic;
using messageReq = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetBrowserApplicationCertificateNS;
using reqSdk = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetBrowserApplicationCertificateNS;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_2.Convert
{
    /// <summary>
    /// SetBrowserApplicationCertificate API Parameter class
    /// </summary>
    class SetBrowserApplicationCertificateParameter
    {


        /// <summary>
        /// Private constructor for the class
        /// </summary>
        private SetBrowserApplicationCertificateParameter()
        {
        }

        /// <summary>
        /// Sets values to a parameter class of the request monitoring message.
        /// </summary>
        /// <param name="input">Input parameter of the SetBrowserApplicationCertificate API</param>
        public static messageReq.AppReqExtSetBrowserApplicationCertificate ToReqMessage(reqSdk.ReqSetBrowserApplicationCertificate input)
        {
            // Maps the registration, password, file name and signed form. The stream is handled
            // separately below.
            string[,] ParameterTable =
                 {
                    #region Note
                     /* parameter table
                      * 
                      * 
                      *  [Data Structure]
                      *  {OnDemand command parameter,SetBrowserApplicationCertificate API parameter}
                      * 
                      *  [Description]
                      *  Parameter tables of the SetBrowserApplicationCertificate API.
                      *  (The first column of the table means the OnDemand command parameter.)
                      *  (The second column of the table means the SetBrowserApplicationCertificate API parameter.)
                      * 
                      */
                    #endregion

                     {"AppReqExtSetBrowserApplicationCertificate.ApplicationRegistration", "ReqSetBrowserApplicationCertificate.ApplicationRegistration"},
                     {"AppReqExtSetBrowserApplicationCertificate.Password", "ReqSetBrowserApplicationCertificate.Password"},
                     {"AppReqExtSetBrowserApplicationCertificate.FileName", "ReqSetBrowserApplicationCertificate.FileName"},
                     {"AppReqExtSetBrowserApplicationCertificate.theSignedForm", "ReqSetBrowserApplicationCertificate.theSignedForm"}
                 };

            messageReq.AppReqExtSetBrowserApplicationCertificate messageOutput = new messageReq.AppReqExtSetBrowserApplicationCertificate();
            new CopyValue().CopyTo(true, ParameterTable, input, messageOutput);
            // The file stream is assigned by reference, not through the table. The caller's stream
            // becomes the message's stream.
            messageOutput.FileStream = input.FileStream;

            return messageOutput;
        }
    }
}
