/*
 * Converts the browser certificate request from the public SDK type into the internal message, and
 * the internal response back into the public response. The request side first runs the path table
 * through CopyValue.CopyTo, then assigns every listed field plus the file stream directly. The
 * response side copies CertificateID, FunctionVersion and Result by table alone.
 */
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetBrowserCertificateNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtSetBrowserCertificateNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetBrowserCertificateNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetBrowserCertificateNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_6.Convert
{
    /// <summary>
    /// 証明書を設定するパラメータ
    /// </summary>
    class SetBrowserCertificateParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        private SetBrowserCertificateParameter() { }


        /// <summary>
        /// SDK公開IFのリクエストを、SDK本体間通信IFのリクエストに変換する
        /// </summary>
        /// <param name="input">SDK公開IF</param>
        /// <returns>SDK本体間通信IF</returns>
        public static AppReqExtSetBrowserCertificate ToReqMessage(ReqSetBrowserCertificate input)
        {
            string[,] dicCntrl = new string[,]
            {
                    { "AppReqExtSetBrowserCertificate.CertificateType", "ReqSetBrowserCertificate.CertificateType" },
                    { "AppReqExtSetBrowserCertificate.Password", "ReqSetBrowserCertificate.Password" },
                    { "AppReqExtSetBrowserCertificate.FileName", "ReqSetBrowserCertificate.FileName" },
                    { "AppReqExtSetBrowserCertificate.theSignedForm", "ReqSetBrowserCertificate.theSignedForm" },
            };

            AppReqExtSetBrowserCertificate output = new AppReqExtSetBrowserCertificate();
            new CopyValue().CopyTo(true, dicCntrl, input, output);
            // These direct assignments run after CopyTo, so the returned message's
            // CertificateType, Password, FileName and theSignedForm hold exactly the input's
            // values, whatever the table copy produced.
            output.CertificateType = input.CertificateType;
            output.Password = input.Password;
            output.FileName = input.FileName;
            output.theSignedForm = input.theSignedForm;
            // FileStream is set only here, since it has no table row.
            output.FileStream = input.FileStream;

            return output;
        }

        /// <summary>
        /// SDK本体間通信IFのレスポンスを、SDK公開IFのレスポンスに変換する
        /// </summary>
        /// <param name="input">SDK本体間通信IF</param>
        /// <returns>SDK公開IF</returns>
        public static ResSetBrowserCertificate ToResSdkIF(AppResExtSetBrowserCertificate input)
        {
            // There are three rows, and the CertificateID returned to the caller comes from the
            // internal response.
            string[,] dicCntrl = new string[,]
            {
                { "AppResExtSetBrowserCertificate.CertificateID", "ResSetBrowserCertificate.CertificateID" },
                { "AppResExtSetBrowserCertificate.FunctionVersion", "ResSetBrowserCertificate.FunctionVersion" },
                { "AppResExtSetBrowserCertificate.Result", "ResSetBrowserCertificate.Result" },
            };

            ResSetBrowserCertificate output = new ResSetBrowserCertificate();
            // false, as in the other response conversions, because the left-column type is the
            // source.
            new CopyValue().CopyTo(false, dicCntrl, input, output);

            return output;
        }
    }
}
