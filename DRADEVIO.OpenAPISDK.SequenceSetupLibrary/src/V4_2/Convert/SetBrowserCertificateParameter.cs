using System;
using System.Collections.Generic;
using messageReq = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetBrowserCertificateNS;
using messageRes = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtSetBrowserCertificateNS;
using reqSdk = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetBrowserCertificateNS;
using resSdk = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetBrowserCertificateNS;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_2.Convert
{
    /// <summary>
    /// SetBrowserCertificate API Parameter class
    /// </summary>
    class SetBrowserCertificateParameter
    {


        /// <summary>
        /// Private constructor for the class
        /// </summary>
        private SetBrowserCertificateParameter()
        {
        }

        /// <summary>
        /// Sets values to a parameter class of the request monitoring message.
        /// </summary>
        /// <param name="input">Input parameter of the SetBrowserCertificate API</param>
        public static messageReq.AppReqExtSetBrowserCertificate ToReqMessage(reqSdk.ReqSetBrowserCertificate input)
        {
            // Maps the certificate type, password, file name and signed form. The same four fields
            // are also assigned directly after the copy.
            string[,] ParameterTable =
                 {
                    #region Note
                     /* parameter table
                      * 
                      * 
                      *  [Data Structure]
                      *  {OnDemand command parameter,SetBrowserCertificate API parameter}
                      * 
                      *  [Description]
                      *  Parameter tables of the SetBrowserCertificate API.
                      *  (The first column of the table means the OnDemand command parameter.)
                      *  (The second column of the table means the SetBrowserCertificate API parameter.)
                      * 
                      */
                    #endregion

                     {"AppReqExtSetBrowserCertificate.CertificateType", "ReqSetBrowserCertificate.CertificateType"},
                     {"AppReqExtSetBrowserCertificate.Password", "ReqSetBrowserCertificate.Password"},
                     {"AppReqExtSetBrowserCertificate.FileName", "ReqSetBrowserCertificate.FileName"},
                     {"AppReqExtSetBrowserCertificate.theSignedForm", "ReqSetBrowserCertificate.theSignedForm"}
                 };

            messageReq.AppReqExtSetBrowserCertificate messageOutput = new messageReq.AppReqExtSetBrowserCertificate();
            new CopyValue().CopyTo(true, ParameterTable, input, messageOutput);
            // These direct assignments run after the table copy, so the input values are what end
            // up in the message, whatever the copy produced.
            messageOutput.CertificateType = input.CertificateType;
            messageOutput.Password = input.Password;
            messageOutput.FileName = input.FileName;
            messageOutput.theSignedForm = input.theSignedForm;
            // The stream is passed by reference, so the message and the input share one stream
            // object.
            messageOutput.FileStream = input.FileStream;

            return messageOutput;
        }
        /// <summary>
        /// Builds the SDK response from the device reply: certificate ID, function version and
        /// result.
        /// </summary>
        public static resSdk.ResSetBrowserCertificate ToResSdkIF(messageRes.AppResExtSetBrowserCertificate input)
        {

            #region NOTE
            /*  Parameter Table
             * 
             * [Data Structure]
             * {AppResSetBrowserCertificate,ResSetBrowserCertificateNS.ResSetBrowserCertificate}
             *
             *
             * [Description]
             * Parameter table of SetBrowserCertificate API
             * (The first stage of the table means the output argument of the AppResSetBrowserCertificate.)
             * (The second stage of the table means the output argument of the SetBrowserCertificate API.)
             * 
             */
            #endregion
            string[,] ParameterTable =
                 {
                     {"AppResExtSetBrowserCertificate.CertificateID", "ResSetBrowserCertificate.CertificateID"},
                     {"AppResExtSetBrowserCertificate.FunctionVersion", "ResSetBrowserCertificate.FunctionVersion"},
                     {"AppResExtSetBrowserCertificate.Result", "ResSetBrowserCertificate.Result"}
                 };

            resSdk.ResSetBrowserCertificate messageOutput = new resSdk.ResSetBrowserCertificate();
            // False marks the response direction, from the device message into the SDK result.
            new CopyValue().CopyTo(false, ParameterTable, input, messageOutput);

            return messageOutput;

        }
    }
}
