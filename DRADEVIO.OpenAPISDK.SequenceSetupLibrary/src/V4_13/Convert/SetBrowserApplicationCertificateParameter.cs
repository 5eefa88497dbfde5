/*
 * Builds the MessageSetup5_2Library set-browser-application-certificate request from the SDK
 * request. ApplicationRegistration, Password, FileName and theSignedForm go through a CopyValue
 * path table, and FileStream is assigned directly.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_13.Convert
{

    class SetBrowserApplicationCertificateParameter
    {

        /// <summary>
        /// Static-only; instances cannot be created.
        /// </summary>
        private SetBrowserApplicationCertificateParameter()
        {
        }


        public static MessageSetup5_2Library.IF.AppReqExtSetBrowserApplicationCertificateNS.AppReqExtSetBrowserApplicationCertificate ToReqMessage(SequenceSetupLibrary.IF.ReqSetBrowserApplicationCertificateNS.ReqSetBrowserApplicationCertificate input)

        {
            string[,] paramTable = new string[,] {
                { "AppReqExtSetBrowserApplicationCertificate.ApplicationRegistration", "ReqSetBrowserApplicationCertificate.ApplicationRegistration" },
                { "AppReqExtSetBrowserApplicationCertificate.Password", "ReqSetBrowserApplicationCertificate.Password" },
                { "AppReqExtSetBrowserApplicationCertificate.FileName", "ReqSetBrowserApplicationCertificate.FileName" },
                { "AppReqExtSetBrowserApplicationCertificate.theSignedForm", "ReqSetBrowserApplicationCertificate.theSignedForm" } ,
            };

            MessageSetup5_2Library.IF.AppReqExtSetBrowserApplicationCertificateNS.AppReqExtSetBrowserApplicationCertificate reqMessage = new MessageSetup5_2Library.IF.AppReqExtSetBrowserApplicationCertificateNS.AppReqExtSetBrowserApplicationCertificate();

            new CopyValue().CopyTo(true, paramTable, input, reqMessage);
            // FileStream has no table row, so it is set here from the input after the copy, and
            // the message ends up with this value.
            reqMessage.FileStream = input.FileStream;

            return reqMessage;
        }
    }

}
