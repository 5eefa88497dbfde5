using System;
using System.Collections.Generic;
using Req        = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetBrowserCertificateNS;
using ResSdk     = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetBrowserCertificateNS;
using ApplReq    = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetBrowserCertificateNS;
using Res        = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtSetBrowserCertificateNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_5.Convert
{
    /// <summary>
    /// SDK calls the service of OpenAPI communicates by converting parameter 
    /// to the function specification.
    /// </summary>
    internal class SetBrowserCertificateParameter
    {
        /// <summary>
        /// The private constructor of the class.
        /// </summary>
        private SetBrowserCertificateParameter()
        {
        }

        /// <summary>
        /// Conversion function of a request message
        /// </summary>
        /// <param name="input">The part of the request message</param>
        /// <returns>The request message</returns>
        public static ApplReq.AppReqExtSetBrowserCertificate ToReqMessage(Req.ReqSetBrowserCertificate input)
        {
            // The value that frequently uses it in the application...
            string[,] parameterTable = new string[,] {
                // OutPut(application)                          Input(SDK user)
                {"AppReqExtSetBrowserCertificate.CertificateType", "ReqSetBrowserCertificate.CertificateType"},
                {"AppReqExtSetBrowserCertificate.Password", "ReqSetBrowserCertificate.Password"},
                {"AppReqExtSetBrowserCertificate.FileName", "ReqSetBrowserCertificate.FileName"},
                {"AppReqExtSetBrowserCertificate.theSignedForm", "ReqSetBrowserCertificate.theSignedForm"},
            };

            ApplReq.AppReqExtSetBrowserCertificate output = new ApplReq.AppReqExtSetBrowserCertificate();
            CopyValue elem = new CopyValue();
            elem.CopyTo(true, parameterTable, input, output);
            // These four fields also appear in the table and are set directly here after the copy,
            // so the direct values are the ones the request ends up with.
            output.CertificateType = input.CertificateType;
            output.Password = input.Password;
            output.FileName = input.FileName;
            output.theSignedForm = input.theSignedForm;
            // The stream reference is shared with the input rather than copied.
            output.FileStream = input.FileStream;
            return output;
        }
        
        /// <summary>
        /// Conversion function of a response message
        /// </summary>
        /// <param name="input">The response message</param>
        /// <returns>A part of the response message</returns>
        public static ResSdk.ResSetBrowserCertificate ToResSdkIF(Res.AppResExtSetBrowserCertificate input)
        {
            // The value that frequently uses it in the application...
            string[,] parameterTable = new string[,] {
                // OutPut(SDK user)                              Input(application)
                {"AppResExtSetBrowserCertificate.CertificateID", "ResSetBrowserCertificate.CertificateID"},
                {"AppResExtSetBrowserCertificate.FunctionVersion", "ResSetBrowserCertificate.FunctionVersion"},
                {"AppResExtSetBrowserCertificate.Result", "ResSetBrowserCertificate.Result"},
            };

            ResSdk.ResSetBrowserCertificate output = new ResSdk.ResSetBrowserCertificate();
            CopyValue elem = new CopyValue();
            // Response direction: CertificateID, FunctionVersion and Result are copied into a new
            // SDK result. Other fields keep their defaults.
            elem.CopyTo(false, parameterTable, input, output);

            return output;
        }
    }
}
