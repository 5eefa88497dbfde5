using System;
using System.Collections.Generic;
using System.Linq;

using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtDeleteBrowserCertificateNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteBrowserCertificateNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_12.Convert
{
    /// <summary>
    /// Parameter for DeleteBrowserCertificate()
    /// </summary>
    class DeleteBrowserCertificateParameter
    {
        /// <summary>
        /// Constructor of DeleteBrowserCertificateParameter class
        /// </summary>
        private DeleteBrowserCertificateParameter()
        {
        }

        /// <summary>
        /// <para>Convert from Request message class to input parameter class of DeleteBrowserCertificate()</para>
        /// </summary>
        /// <param name="input">The Request message class</param>
        /// <returns>The input parameter class object of DeleteBrowserCertificate()</returns>
        public static AppReqExtDeleteBrowserCertificate ToReqMessage(ReqDeleteBrowserCertificate input)
        {
            // The certificate to delete is identified only by CertificateID. No application
            // registration is sent with this request.
            String[,] filter = new String[,] {
            { "AppReqExtDeleteBrowserCertificate.CertificateID","ReqDeleteBrowserCertificate.CertificateID" },
            };
            AppReqExtDeleteBrowserCertificate output = new AppReqExtDeleteBrowserCertificate();
            CopyValue copyValue = new CopyValue();
            // There is no reply conversion in this class, so only the request side of this
            // exchange is translated here.
            copyValue.CopyTo(true, filter, input, output);

            return output;
        }
    }
}
