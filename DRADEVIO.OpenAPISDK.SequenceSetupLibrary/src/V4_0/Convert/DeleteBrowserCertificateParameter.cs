/*
 * Builds the MessageSetup5_2Library AppReqExtDeleteBrowserCertificate request from the SDK's
 * ReqDeleteBrowserCertificate by passing CopyValue.CopyTo a one-row table that pairs the
 * CertificateID names of the two types; only the request direction is converted here.
 */
using System;
using System.Collections.Generic;

using SDKSequenceSetupLibrary = DRADEVIO.OpenAPISDK.SequenceSetupLibrary;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_0.Convert
{
    class DeleteBrowserCertificateParameter
    {
        private DeleteBrowserCertificateParameter()
        { }

        public static MessageSetup5_2Library.IF.AppReqExtDeleteBrowserCertificateNS.AppReqExtDeleteBrowserCertificate ToReqMessage(SDKSequenceSetupLibrary.IF.ReqDeleteBrowserCertificateNS.ReqDeleteBrowserCertificate input)
        {
            string[,] ParameterTable =
            {    
                {"AppReqExtDeleteBrowserCertificate.CertificateID", "ReqDeleteBrowserCertificate.CertificateID"},
            };
            MessageSetup5_2Library.IF.AppReqExtDeleteBrowserCertificateNS.AppReqExtDeleteBrowserCertificate output = new MessageSetup5_2Library.IF.AppReqExtDeleteBrowserCertificateNS.AppReqExtDeleteBrowserCertificate();
            CopyValue copyValue = new CopyValue();
            // true is the value the request converters in these classes pass.
            copyValue.CopyTo(true, ParameterTable, input, output);
            return output;
        }
    }
}
