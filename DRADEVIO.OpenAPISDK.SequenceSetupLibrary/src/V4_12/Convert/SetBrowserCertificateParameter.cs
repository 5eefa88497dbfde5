/*
 * Converts the browser-certificate registration request from SDK to message form and converts its
 * response back. The request direction combines a table copy through CopyValue with direct
 * assignments of the same four fields plus the file stream. The response direction relies on the
 * table alone for CertificateID, FunctionVersion and Result.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_12.Convert
{
    using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetBrowserCertificateNS;
    using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtSetBrowserCertificateNS;
    using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetBrowserCertificateNS;
    using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetBrowserCertificateNS;

    /// <summary>
    /// SetBrowserCertificateパラメータ変換を行うクラスです。
    /// </summary>
    internal class SetBrowserCertificateParameter
    {
        /// <summary>
        /// SetBrowserCertificateParameterクラスの新しいインスタンスを初期化します。
        /// </summary>
        private SetBrowserCertificateParameter() { }

        /// <summary>
        /// SDK IFから証明書登録要求メッセージクラスオブジェクトを生成します。
        /// </summary>
        /// <param name="input">入力となるSDK IFクラスオブジェクト</param>
        /// <returns>出力となる証明書登録要求メッセージクラスオブジェクト</returns>
        public static AppReqExtSetBrowserCertificate ToReqMessage(ReqSetBrowserCertificate input)
        {
            string[,] ParameterTable =
            {
                { "AppReqExtSetBrowserCertificate.CertificateType", "ReqSetBrowserCertificate.CertificateType" },
                { "AppReqExtSetBrowserCertificate.Password", "ReqSetBrowserCertificate.Password" },
                { "AppReqExtSetBrowserCertificate.FileName", "ReqSetBrowserCertificate.FileName" },
                { "AppReqExtSetBrowserCertificate.theSignedForm", "ReqSetBrowserCertificate.theSignedForm" }
            };

            AppReqExtSetBrowserCertificate output = new AppReqExtSetBrowserCertificate();

            CopyValue copy = new CopyValue();
            bool result = copy.CopyTo(true, ParameterTable, input, output);

            // These four assignments run after CopyTo, so the final values of CertificateType,
            // Password, FileName and theSignedForm come from these lines, whatever the table copy
            // wrote.
            output.CertificateType = input.CertificateType;
            output.Password = input.Password;
            output.FileName = input.FileName;
            output.theSignedForm = input.theSignedForm;
            // FileStream is set only here, because it has no table row.
            output.FileStream = input.FileStream;

            return output;
        }

        /// <summary>
        /// 証明書登録応答メッセージクラスオブジェクトからSDK IFを生成します。
        /// </summary>
        /// <param name="input">入力となる証明書登録応答メッセージクラスオブジェクト</param>
        /// <returns>出力となるSDK IFクラスオブジェクト</returns>
        public static ResSetBrowserCertificate ToResSdkIF(AppResExtSetBrowserCertificate input)
        {
            // Three response fields are mapped with the message path first; no other property of
            // the input is named to CopyTo.
            string[,] ParameterTable =
            {
                {"AppResExtSetBrowserCertificate.CertificateID", "ResSetBrowserCertificate.CertificateID"},
                {"AppResExtSetBrowserCertificate.FunctionVersion", "ResSetBrowserCertificate.FunctionVersion"},
                {"AppResExtSetBrowserCertificate.Result", "ResSetBrowserCertificate.Result"}
            };

            ResSetBrowserCertificate output = new ResSetBrowserCertificate();

            CopyValue copy = new CopyValue();
            // The flag is false for the message-to-SDK direction.
            bool result = copy.CopyTo(false, ParameterTable, input, output);

            return output;
        }
    }
}
