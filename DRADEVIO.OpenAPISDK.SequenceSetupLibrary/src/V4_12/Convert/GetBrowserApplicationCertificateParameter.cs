using System;
using System.Collections.Generic;
using System.Linq;

using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetBrowserApplicationCertificateNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetBrowserApplicationCertificateNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetBrowserApplicationCertificateNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetBrowserApplicationCertificateNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_12.Convert
{
    /// <summary>
    /// Parameter for GetBrowserApplicationCertificate()
    /// </summary>
    class GetBrowserApplicationCertificateParameter
    {
        /// <summary>
        /// Constructor of GetBrowserApplicationCertificateParameter class
        /// </summary>
        private GetBrowserApplicationCertificateParameter()
        {
        }

        /// <summary>
        /// <para>Convert from Request message class to input parameter class of GetBrowserApplicationCertificate()</para>
        /// </summary>
        /// <param name="input">The Request message class</param>
        /// <returns>The input parameter class object of GetBrowserApplicationCertificate()</returns>
        public static AppReqExtGetBrowserApplicationCertificate ToReqMessage(ReqGetBrowserApplicationCertificate input)
        {
            // The certificate is requested by ApplicationRegistration only.
            String[,] filter = new String[,] {
            { "AppReqExtGetBrowserApplicationCertificate.ApplicationRegistration","ReqGetBrowserApplicationCertificate.ApplicationRegistration" },
            };
            AppReqExtGetBrowserApplicationCertificate output = new AppReqExtGetBrowserApplicationCertificate();
            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(true, filter, input, output);
            return output;
        }

        /// <summary>
        /// <para>Convert from returned output class of GetBrowserApplicationCertificate() to Response message class</para>
        /// </summary>
        /// <param name="input">The output class object of GetBrowserApplicationCertificate()</param>
        /// <returns>The Response message class</returns>
        public static ResGetBrowserApplicationCertificate ToResSdkIF(AppResExtGetBrowserApplicationCertificate input)
        {
            // FileStream has no row here. It is handed over separately below.
            String[,] filter = new String[,] {
            { "AppResExtGetBrowserApplicationCertificate.FileName","ResGetBrowserApplicationCertificate.FileName" },
            { "AppResExtGetBrowserApplicationCertificate.theSignedForm","ResGetBrowserApplicationCertificate.theSignedForm" },
            { "AppResExtGetBrowserApplicationCertificate.FunctionVersion","ResGetBrowserApplicationCertificate.FunctionVersion" },
            { "AppResExtGetBrowserApplicationCertificate.Result","ResGetBrowserApplicationCertificate.Result" },
            };
            ResGetBrowserApplicationCertificate output = new ResGetBrowserApplicationCertificate();
            CopyValue copyValue = new CopyValue();
            // The flag is false for the reply direction.
            copyValue.CopyTo(false, filter, input, output);
            // The stream is assigned straight across, not copied. The returned reply and the
            // device reply therefore refer to the same object, and reading or closing it through
            // one affects the other.
            output.FileStream = input.FileStream;
            return output;
        }
    }
}
