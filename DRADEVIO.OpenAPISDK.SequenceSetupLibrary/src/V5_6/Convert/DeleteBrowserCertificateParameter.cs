/*
 * Builds the MessageSetup5_2 delete-browser-certificate request from the SDK request by passing a
 * one-row field-name table to CopyValue.CopyTo; only the request direction is converted here.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_6.Convert
{
    class DeleteBrowserCertificateParameter
    {
        /// <summary>
        /// Private, so the class is only used through its static method.
        /// </summary>
        private DeleteBrowserCertificateParameter()
        {
        }

        public static DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtDeleteBrowserCertificateNS.AppReqExtDeleteBrowserCertificate ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteBrowserCertificateNS.ReqDeleteBrowserCertificate input)
        {

            // The left column is the message-side path and the right column the SDK-side path;
            // CertificateID is the only mapped field.
            string[,] AppReqExtDeleteBrowserCertificate_ReqDeleteBrowserCertificate_ = new string[,] {
                                                { "AppReqExtDeleteBrowserCertificate.CertificateID", "ReqDeleteBrowserCertificate.CertificateID" } 
                                        };


            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtDeleteBrowserCertificateNS.AppReqExtDeleteBrowserCertificate output = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtDeleteBrowserCertificateNS.AppReqExtDeleteBrowserCertificate();
            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(true, AppReqExtDeleteBrowserCertificate_ReqDeleteBrowserCertificate_, input, output);

            return output;

        }
    }
}
