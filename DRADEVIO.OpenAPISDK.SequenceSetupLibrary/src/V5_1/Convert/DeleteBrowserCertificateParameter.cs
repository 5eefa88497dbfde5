/*
 * Builds the message-side delete-browser-certificate request from the SDK request. Its single
 * CertificateID property is mapped through a one-row name table and CopyValue.CopyTo, with the
 * flag set to true.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtDeleteBrowserCertificateNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteBrowserCertificateNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_1.Convert
{
#pragma warning disable 219
    internal class DeleteBrowserCertificateParameter
    {
        /// <summary>
        /// Private constructor; the class is used only through its static ToReqMessage.
        /// </summary>
        private DeleteBrowserCertificateParameter()
        {

        }

        public static AppReqExtDeleteBrowserCertificate ToReqMessage(ReqDeleteBrowserCertificate input)
        {
            string[,] translationTable = new string[,] {
                      {typeof(AppReqExtDeleteBrowserCertificate).Name + @".CertificateID",typeof(ReqDeleteBrowserCertificate).Name + @".CertificateID"}
            };

            // A new message object is made on every call and returned after CopyTo fills it.
            AppReqExtDeleteBrowserCertificate output = new AppReqExtDeleteBrowserCertificate();

            (new CopyValue()).CopyTo(true, translationTable, input, output);
            return output;
        }

    }
#pragma warning restore 219
}
