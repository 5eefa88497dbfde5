/*
 * Converts in both directions for browser-certificate setup. ToReqMessage turns an SDK request
 * into a message, and ToResSdkIF turns a message response back into an SDK result. Each builds its
 * own path table and runs the shared CopyValue copier. The request direction also assigns the
 * certificate fields directly after the copy.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_7.Convert
{
    class SetBrowserCertificateParameter
    {
        #region Constructor

        /// <summary>
        /// コンストラクタ
        /// </summary>
        private SetBrowserCertificateParameter() { }

        #endregion

        public static DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetBrowserCertificateNS.AppReqExtSetBrowserCertificate ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetBrowserCertificateNS.ReqSetBrowserCertificate input)
        {
            string[,] ParameterTable = { 
		        {"AppReqExtSetBrowserCertificate.CertificateType", "ReqSetBrowserCertificate.CertificateType"},
		        {"AppReqExtSetBrowserCertificate.Password", "ReqSetBrowserCertificate.Password"},
		        {"AppReqExtSetBrowserCertificate.FileName", "ReqSetBrowserCertificate.FileName"},
		        {"AppReqExtSetBrowserCertificate.theSignedForm", "ReqSetBrowserCertificate.theSignedForm"}
            };

            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetBrowserCertificateNS.AppReqExtSetBrowserCertificate output = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetBrowserCertificateNS.AppReqExtSetBrowserCertificate();

            CopyValue Copier = new CopyValue();

            Copier.CopyTo(true, ParameterTable, input, output);

            // These direct assignments run after the table copy. Whatever the copy did, the four
            // tabled members end up equal to the input's values. The file stream has no table row
            // and is set only here.
            output.CertificateType = input.CertificateType;
            output.Password = input.Password;
            output.FileName = input.FileName;
            output.theSignedForm = input.theSignedForm;
            output.FileStream = input.FileStream;

            return output;
        }

        /// <summary>
        /// Builds the SDK-side result from a device response by copying certificate ID, function
        /// version and result. Here the message type is the source and the SDK type is the target.
        /// </summary>
        public static DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetBrowserCertificateNS.ResSetBrowserCertificate ToResSdkIF(DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtSetBrowserCertificateNS.AppResExtSetBrowserCertificate input)
        {
            string[,] ParameterTable = { 
		        {"AppResExtSetBrowserCertificate.CertificateID", "ResSetBrowserCertificate.CertificateID"},
		        {"AppResExtSetBrowserCertificate.FunctionVersion", "ResSetBrowserCertificate.FunctionVersion"},
		        {"AppResExtSetBrowserCertificate.Result", "ResSetBrowserCertificate.Result"}
            };

            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetBrowserCertificateNS.ResSetBrowserCertificate output = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetBrowserCertificateNS.ResSetBrowserCertificate();

            CopyValue Copier = new CopyValue();

            // This is the only call in these files that passes false as the first argument, and it
            // is the one that goes from message to SDK.
            Copier.CopyTo(false, ParameterTable, input, output);

            return output;
        }
    }
}
