/*
 * Converts a ReqSetBrowserApplicationCertificate into an AppReqExtSetBrowserApplicationCertificate
 * message. A four-row path table moves the registration, password, file name and theSignedForm
 * through CopyValue. The file stream is assigned separately because no table row names it.
 */
using System;
using System.IO;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_0.Convert
{
    class SetBrowserApplicationCertificateParameter
    {
        #region SetBrowserApplicationCertificateParameter

        #region "Private Member"

        private SetBrowserApplicationCertificateParameter() { }

        #endregion

        #region "Static Public Method"

        /// <summary>
        /// REQメッセージに複写
        /// </summary>
        /// <param name="input">入力元</param>
        /// <returns></returns>
        public static MessageSetup5_2Library.IF.AppReqExtSetBrowserApplicationCertificateNS.AppReqExtSetBrowserApplicationCertificate 
            ToReqMessage(SequenceSetupLibrary.IF.ReqSetBrowserApplicationCertificateNS.ReqSetBrowserApplicationCertificate input)
        {
            // The right-hand paths start with the request type name and the left-hand paths with
            // the message type name, matching the argument order input, ret below.
            string[,] ParameterTable = {
                            {"AppReqExtSetBrowserApplicationCertificate.ApplicationRegistration", "ReqSetBrowserApplicationCertificate.ApplicationRegistration"},
                            {"AppReqExtSetBrowserApplicationCertificate.Password", "ReqSetBrowserApplicationCertificate.Password"},
                            {"AppReqExtSetBrowserApplicationCertificate.FileName", "ReqSetBrowserApplicationCertificate.FileName"},
                            {"AppReqExtSetBrowserApplicationCertificate.theSignedForm", "ReqSetBrowserApplicationCertificate.theSignedForm"}
                                       };

            MessageSetup5_2Library.IF.AppReqExtSetBrowserApplicationCertificateNS.AppReqExtSetBrowserApplicationCertificate ret 
                = new MessageSetup5_2Library.IF.AppReqExtSetBrowserApplicationCertificateNS.AppReqExtSetBrowserApplicationCertificate();

            // The flag is true, the value used in every request-direction conversion shown.
            new CopyValue().CopyTo(true, ParameterTable, input, ret);

            // FileStream has no table row, so it is set here by direct assignment from the input.
            ret.FileStream = input.FileStream;

            return ret;
        }
        #endregion

        #endregion
    }
}
