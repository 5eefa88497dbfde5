/*
 * Converts a delete-browser-certificate request from the SDK interface type into the message-layer
 * request, copying only CertificateID. Only the request direction is defined here.
 */
using System;

using DRADEVIO.OpenAPISDK;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteBrowserCertificateNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResDeleteApplicationNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtDeleteBrowserCertificateNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtDeleteBrowserCertificateNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_8.Convert
{
    internal class DeleteBrowserCertificateParameter
    {
        private DeleteBrowserCertificateParameter() { }
        /// <summary>
        /// パラメータ変換 メッセージ方向
        /// </summary>
        public static AppReqExtDeleteBrowserCertificate ToReqMessage(ReqDeleteBrowserCertificate input)
        {
            // Column one names the message-side member and column two the SDK-side member;
            // CertificateID is the only pair given to CopyTo.
            string[,] ParameterTable = 
            { 
                { "AppReqExtDeleteBrowserCertificate.CertificateID" , "ReqDeleteBrowserCertificate.CertificateID" }
            };

            AppReqExtDeleteBrowserCertificate output = new AppReqExtDeleteBrowserCertificate();

            CopyValue copyValue = new CopyValue();
            // True selects the request direction, as in the other ToReqMessage converters.
            copyValue.CopyTo(true, ParameterTable, input, output);

            return output;
        }
    }
}
