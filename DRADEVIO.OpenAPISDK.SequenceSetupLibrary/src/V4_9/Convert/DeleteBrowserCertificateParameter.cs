/*
 * Converts a delete-browser-certificate request from the SDK type into the message-library type by
 * passing a one-row name table, the input and a new target to CopyValue.CopyTo with the flag true;
 * no response conversion is defined here.
 */
using DRADEVIO.OpenAPISDK.Common;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_9.Convert
{
    internal class DeleteBrowserCertificateParameter
    {
        /// <summary>
        /// Private, so callers use only the static ToReqMessage.
        /// </summary>
        private DeleteBrowserCertificateParameter()
        {
        }

        /// <summary>
        /// Convert for Request
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static MessageSetup5_2Library.IF.AppReqExtDeleteBrowserCertificateNS.AppReqExtDeleteBrowserCertificate ToReqMessage(SequenceSetupLibrary.IF.ReqDeleteBrowserCertificateNS.ReqDeleteBrowserCertificate input)
        {
            // CertificateID is the single member paired between the two request types.
            string[,] interMemberNames = {
                { "AppReqExtDeleteBrowserCertificate.CertificateID", "ReqDeleteBrowserCertificate.CertificateID" }
            };

            MessageSetup5_2Library.IF.AppReqExtDeleteBrowserCertificateNS.AppReqExtDeleteBrowserCertificate ret
                = new MessageSetup5_2Library.IF.AppReqExtDeleteBrowserCertificateNS.AppReqExtDeleteBrowserCertificate();

            CopyValue copy = new CopyValue();
            copy.CopyTo(true, interMemberNames, input, ret);

            return ret;
        }
    }
}
