/*
 * Converts the browser certificate setting command between SDK objects and 5.2 extension messages.
 * The request side runs CopyValue.CopyTo with true and then assigns the certificate type,
 * password, file name, theSignedForm and FileStream directly from the input. The response side
 * copies the certificate ID, function version and result with false, making the SDK object the
 * target.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.Common;
using MessageSetup52IF = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_2.Convert
{
    /// <summary>
    /// Browser certificate setting command parameter convert class
    /// </summary>
    internal class SetBrowserCertificateParameter
    {
        /// <summary>
        /// Private constructor, so only the static methods are used.
        /// </summary>
        private SetBrowserCertificateParameter()
        {
            return;
        }

        /// <summary>
        /// To request message
        /// </summary>
        /// <param name="input">request command parameter</param>
        /// <returns>request message</returns>
        public static MessageSetup52IF.AppReqExtSetBrowserCertificateNS.AppReqExtSetBrowserCertificate ToReqMessage(SequenceSetupLibrary.IF.ReqSetBrowserCertificateNS.ReqSetBrowserCertificate input)
        {
            // These four rows cover the same members that are assigned directly just after the
            // copy.
            string[,] parameterTable = new string[,]
                {
                    {"AppReqExtSetBrowserCertificate.CertificateType","ReqSetBrowserCertificate.CertificateType"},
                    {"AppReqExtSetBrowserCertificate.Password","ReqSetBrowserCertificate.Password"},
                    {"AppReqExtSetBrowserCertificate.FileName","ReqSetBrowserCertificate.FileName"},
                    {"AppReqExtSetBrowserCertificate.theSignedForm","ReqSetBrowserCertificate.theSignedForm"}
                };
            MessageSetup52IF.AppReqExtSetBrowserCertificateNS.AppReqExtSetBrowserCertificate ret = new MessageSetup52IF.AppReqExtSetBrowserCertificateNS.AppReqExtSetBrowserCertificate();
            CopyValue copy = new CopyValue();
            copy.CopyTo(true, parameterTable, input, ret);

            // These assignments run after CopyTo, so the message's four fields end up equal to the
            // input's values whatever the table copy wrote.
            ret.CertificateType = input.CertificateType;
            ret.Password = input.Password;
            ret.FileName = input.FileName;
            ret.theSignedForm = input.theSignedForm;
            // FileStream has no table row, so this line is the only place it is set.
            ret.FileStream = input.FileStream;

            return ret;
        }

        /// <summary>
        /// To response object
        /// </summary>
        /// <param name="input">response message</param>
        /// <returns>response command parameter</returns>
        public static SequenceSetupLibrary.IF.ResSetBrowserCertificateNS.ResSetBrowserCertificate ToResSdkIF(MessageSetup52IF.AppResExtSetBrowserCertificateNS.AppResExtSetBrowserCertificate input)
        {
            // Three rows map CertificateID, FunctionVersion and Result back to the SDK response.
            string[,] parameterTable = new string[,]
                {
                    {"AppResExtSetBrowserCertificate.CertificateID","ResSetBrowserCertificate.CertificateID"},
                    {"AppResExtSetBrowserCertificate.FunctionVersion","ResSetBrowserCertificate.FunctionVersion"},
                    {"AppResExtSetBrowserCertificate.Result","ResSetBrowserCertificate.Result"}
                };
            SequenceSetupLibrary.IF.ResSetBrowserCertificateNS.ResSetBrowserCertificate ret = new SequenceSetupLibrary.IF.ResSetBrowserCertificateNS.ResSetBrowserCertificate();
            CopyValue copy = new CopyValue();
            // false makes the new SDK response the target and the 5.2 message the source.
            copy.CopyTo(false, parameterTable, input, ret);
            return ret;
        }
    }
}
