/*
 * Builds the request message for deleting a browser certificate from the SDK request type. The one
 * static method maps CertificateID through a one-row path table and lets CopyValue.CopyTo fill a
 * new message object. Unlike the delete-application converter, it has no response conversion.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_7.Convert
{
    class DeleteBrowserCertificateParameter
    {
        private DeleteBrowserCertificateParameter() { }

        /// <summary>
        /// Reqメッセージへ変換
        /// </summary>
        /// <param name="input">SDKIF</param>
        /// <returns>Reqメッセージ</returns>
        public static MessageSetup5_2Library.IF.AppReqExtDeleteBrowserCertificateNS.AppReqExtDeleteBrowserCertificate 
            ToReqMessage(SequenceSetupLibrary.IF.ReqDeleteBrowserCertificateNS.ReqDeleteBrowserCertificate input)
        {

            string[,] ParameterTable =
            {
                { "AppReqExtDeleteBrowserCertificate.CertificateID", "ReqDeleteBrowserCertificate.CertificateID" },
            };

            MessageSetup5_2Library.IF.AppReqExtDeleteBrowserCertificateNS.AppReqExtDeleteBrowserCertificate outMessage =
                new MessageSetup5_2Library.IF.AppReqExtDeleteBrowserCertificateNS.AppReqExtDeleteBrowserCertificate();
            CopyValue copyValue = new CopyValue();
            // true marks the SDK-to-message direction, which all request conversions here share.
            copyValue.CopyTo(true, ParameterTable, input, outMessage);
            return outMessage;
        }
    }
}
