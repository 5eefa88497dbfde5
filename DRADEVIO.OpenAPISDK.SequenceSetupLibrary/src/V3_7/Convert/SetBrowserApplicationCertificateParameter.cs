/*
 * Converts an SDK browser-application-certificate request into its message form. The table copy
 * moves the registration, password, file name and signed-form members, and the file stream is then
 * assigned directly.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_7.Convert
{
    class SetBrowserApplicationCertificateParameter
    {
        #region Constructor

        /// <summary>
        /// コンストラクタ
        /// </summary>
        private SetBrowserApplicationCertificateParameter() { }

        #endregion

        public static DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetBrowserApplicationCertificateNS.AppReqExtSetBrowserApplicationCertificate ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetBrowserApplicationCertificateNS.ReqSetBrowserApplicationCertificate input)
        {
            string[,] ParameterTable = { 
		        {"AppReqExtSetBrowserApplicationCertificate.ApplicationRegistration", "ReqSetBrowserApplicationCertificate.ApplicationRegistration"},
		        {"AppReqExtSetBrowserApplicationCertificate.Password", "ReqSetBrowserApplicationCertificate.Password"},
		        {"AppReqExtSetBrowserApplicationCertificate.FileName", "ReqSetBrowserApplicationCertificate.FileName"},
		        {"AppReqExtSetBrowserApplicationCertificate.theSignedForm", "ReqSetBrowserApplicationCertificate.theSignedForm"}
            };

            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetBrowserApplicationCertificateNS.AppReqExtSetBrowserApplicationCertificate output = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetBrowserApplicationCertificateNS.AppReqExtSetBrowserApplicationCertificate();

            CopyValue Copier = new CopyValue();

            Copier.CopyTo(true, ParameterTable, input, output);

            // The file stream has no table row, so it is passed across by plain assignment. Both
            // objects end up referring to the same stream instance.
            output.FileStream = input.FileStream;

            return output;
        }
    }
}
