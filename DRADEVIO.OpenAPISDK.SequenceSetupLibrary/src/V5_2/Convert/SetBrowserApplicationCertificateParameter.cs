/*
 * Builds the 5.2 browser application certificate request from the SDK request. CopyValue.CopyTo
 * copies the registration, password, file name and theSignedForm through a four-row table, and
 * FileStream is then assigned directly because it has no row.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.Common;
using MessageSetup52IF = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_2.Convert
{
    /// <summary>
    /// Browser app certificate setting command parameter convert class
    /// </summary>
    internal class SetBrowserApplicationCertificateParameter
    {
        private SetBrowserApplicationCertificateParameter()
        {
            return;
        }

        /// <summary>
        /// To request message
        /// </summary>
        /// <param name="input">request command parameter</param>
        /// <returns>request message</returns>
        public static MessageSetup52IF.AppReqExtSetBrowserApplicationCertificateNS.AppReqExtSetBrowserApplicationCertificate ToReqMessage(SequenceSetupLibrary.IF.ReqSetBrowserApplicationCertificateNS.ReqSetBrowserApplicationCertificate input)
        {
            // Four rows. FileStream is absent here and is handled after the copy.
            string[,] parameterTable = new string[,]
            {
                {"AppReqExtSetBrowserApplicationCertificate.ApplicationRegistration","ReqSetBrowserApplicationCertificate.ApplicationRegistration"},
                {"AppReqExtSetBrowserApplicationCertificate.Password","ReqSetBrowserApplicationCertificate.Password"},
                {"AppReqExtSetBrowserApplicationCertificate.FileName","ReqSetBrowserApplicationCertificate.FileName"},
                {"AppReqExtSetBrowserApplicationCertificate.theSignedForm","ReqSetBrowserApplicationCertificate.theSignedForm"}
            };
            MessageSetup52IF.AppReqExtSetBrowserApplicationCertificateNS.AppReqExtSetBrowserApplicationCertificate ret = new MessageSetup52IF.AppReqExtSetBrowserApplicationCertificateNS.AppReqExtSetBrowserApplicationCertificate();
            CopyValue copy = new CopyValue();
            copy.CopyTo(true, parameterTable, input, ret);
            // Without this assignment the message's FileStream keeps its constructor value, since
            // CopyTo gets no row for it.
            ret.FileStream = input.FileStream;
            return ret;
        }

    }
}
