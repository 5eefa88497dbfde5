/*
 * Converts in both directions for the browser certificate call. ToReqMessage builds the outgoing
 * AppReqExtSetBrowserCertificate from a ReqSetBrowserCertificate. ToResSdkIF maps the
 * AppResExtSetBrowserCertificate reply back into a ResSetBrowserCertificate. Both use CopyValue
 * with a path table whose left column names the MessageSetup5_2Library type; only the flag
 * differs, true going out and false coming back.
 */
using System;
using System.IO;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_0.Convert
{
    class SetBrowserCertificateParameter
    {
        #region SetBrowserCertificateParameter

        #region "Private Member"

        private SetBrowserCertificateParameter() { }

        #endregion

        #region "Static Public Method"

        /// <summary>
        /// メッセージ（SDKIF)に複写
        /// </summary>
        /// <param name="input">入力元</param>
        /// <returns></returns>
        public static MessageSetup5_2Library.IF.AppReqExtSetBrowserCertificateNS.AppReqExtSetBrowserCertificate 
            ToReqMessage(SequenceSetupLibrary.IF.ReqSetBrowserCertificateNS.ReqSetBrowserCertificate input)
        {
            // The four rows list the same members that are also assigned directly after the copy.
            string[,] ParameterTable = 
                {
                    {"AppReqExtSetBrowserCertificate.CertificateType", "ReqSetBrowserCertificate.CertificateType"},
                    {"AppReqExtSetBrowserCertificate.Password", "ReqSetBrowserCertificate.Password"},
                    {"AppReqExtSetBrowserCertificate.FileName", "ReqSetBrowserCertificate.FileName"},
                    {"AppReqExtSetBrowserCertificate.theSignedForm", "ReqSetBrowserCertificate.theSignedForm"}
                        
                };

            MessageSetup5_2Library.IF.AppReqExtSetBrowserCertificateNS.AppReqExtSetBrowserCertificate ret 
                = new MessageSetup5_2Library.IF.AppReqExtSetBrowserCertificateNS.AppReqExtSetBrowserCertificate();

            // After this table copy, the next four lines write the same members straight from
            // input, so those direct assignments decide the final values.
            new CopyValue().CopyTo(true, ParameterTable, input, ret);
            // Plain property assignments, done without CopyValue's path lookup.
            ret.CertificateType = input.CertificateType;
            ret.Password = input.Password;
            ret.FileName = input.FileName;
            ret.theSignedForm = input.theSignedForm;

            // The stream is not in the table and is assigned directly.
            ret.FileStream = input.FileStream;

            return ret;
        }

        /// <summary>
        /// SDKIFに複写
        /// </summary>
        /// <param name="input">入力元</param>
        public static SequenceSetupLibrary.IF.ResSetBrowserCertificateNS.ResSetBrowserCertificate ToResSdkIF(DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtSetBrowserCertificateNS.AppResExtSetBrowserCertificate input)
        {
            // The layout matches the request table: the message type on the left, the
            // SequenceSetupLibrary type on the right. Here, though, the left side is the source,
            // AppResExtSetBrowserCertificate.
            string[,] ParameterTable = 
                {
                    // 戻り値
                    {"AppResExtSetBrowserCertificate.CertificateID", "ResSetBrowserCertificate.CertificateID"},
                    {"AppResExtSetBrowserCertificate.FunctionVersion", "ResSetBrowserCertificate.FunctionVersion"},
                    {"AppResExtSetBrowserCertificate.Result", "ResSetBrowserCertificate.Result"},
                };

            SequenceSetupLibrary.IF.ResSetBrowserCertificateNS.ResSetBrowserCertificate ret = 
                new SequenceSetupLibrary.IF.ResSetBrowserCertificateNS.ResSetBrowserCertificate();

            // Here the flag is false, and the source is the message-library reply rather than a
            // SequenceSetupLibrary request.
            new CopyValue().CopyTo(false, ParameterTable, input, ret);

            return ret;
        }

        #endregion

        #endregion
    }
}
