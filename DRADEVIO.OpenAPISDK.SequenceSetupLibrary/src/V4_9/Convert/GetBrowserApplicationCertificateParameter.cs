/*
 * Converts a get-browser-application-certificate request from the SDK type into the
 * message-library type, and its reply back into the SDK type. The request and most reply members
 * go through a name table and CopyValue.CopyTo, with true for the request and false for the reply.
 * The reply's FileStream is then set separately, by direct assignment after CopyTo.
 */
using DRADEVIO.OpenAPISDK.Common;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_9.Convert
{
    internal class GetBrowserApplicationCertificateParameter
    {
        /// <summary>
        /// Private, so only the static conversions are used.
        /// </summary>
        private GetBrowserApplicationCertificateParameter()
        {
        }

        /// <summary>
        /// Convert for Request
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static MessageSetup5_2Library.IF.AppReqExtGetBrowserApplicationCertificateNS.AppReqExtGetBrowserApplicationCertificate ToReqMessage(SequenceSetupLibrary.IF.ReqGetBrowserApplicationCertificateNS.ReqGetBrowserApplicationCertificate input)
        {
            // Only ApplicationRegistration is sent with the request.
            string[,] interMemberNames = {
                { "AppReqExtGetBrowserApplicationCertificate.ApplicationRegistration", "ReqGetBrowserApplicationCertificate.ApplicationRegistration" }
            };

            MessageSetup5_2Library.IF.AppReqExtGetBrowserApplicationCertificateNS.AppReqExtGetBrowserApplicationCertificate ret
                = new MessageSetup5_2Library.IF.AppReqExtGetBrowserApplicationCertificateNS.AppReqExtGetBrowserApplicationCertificate();

            CopyValue copy = new CopyValue();
            copy.CopyTo(true, interMemberNames, input, ret);

            return ret;
        }

        /// <summary>
        /// Convert for Response
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static SequenceSetupLibrary.IF.ResGetBrowserApplicationCertificateNS.ResGetBrowserApplicationCertificate ToResSdkIF(MessageSetup5_2Library.IF.AppResExtGetBrowserApplicationCertificateNS.AppResExtGetBrowserApplicationCertificate input)
        {
            // Four reply members are paired by name, with theSignedForm keeping its lower-case
            // spelling on both sides; FileStream is not in the table.
            string[,] interMemberNames = {
                { "AppResExtGetBrowserApplicationCertificate.FileName", "ResGetBrowserApplicationCertificate.FileName" },
                { "AppResExtGetBrowserApplicationCertificate.theSignedForm", "ResGetBrowserApplicationCertificate.theSignedForm" },
                { "AppResExtGetBrowserApplicationCertificate.FunctionVersion", "ResGetBrowserApplicationCertificate.FunctionVersion" },
                { "AppResExtGetBrowserApplicationCertificate.Result", "ResGetBrowserApplicationCertificate.Result" }
            };

            SequenceSetupLibrary.IF.ResGetBrowserApplicationCertificateNS.ResGetBrowserApplicationCertificate ret
                = new SequenceSetupLibrary.IF.ResGetBrowserApplicationCertificateNS.ResGetBrowserApplicationCertificate();

            CopyValue copy = new CopyValue();
            copy.CopyTo(false, interMemberNames, input, ret);
            // FileStream bypasses the table and is assigned straight from input to ret, so the
            // reply carries the value input holds; if input is null, this line throws
            // NullReferenceException unless CopyTo already threw.
            ret.FileStream = input.FileStream;

            return ret;
        }
    }
}
