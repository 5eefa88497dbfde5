/*
 * Converts the SDK request for registering a browser application certificate into its message
 * form. Four fields are mapped through CopyValue, and then the file stream is carried across
 * directly.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_12.Convert
{
    using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetBrowserApplicationCertificateNS;
    using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetBrowserApplicationCertificateNS;

    /// <summary>
    /// SetBrowserApplicationCertificateパラメータ変換を行うクラスです。
    /// </summary>
    internal class SetBrowserApplicationCertificateParameter
    {
        /// <summary>
        /// SetBrowserApplicationCertificateParameterクラスの新しいインスタンスを初期化します。
        /// </summary>
        private SetBrowserApplicationCertificateParameter() { }

        /// <summary>
        /// SDK IFから証明書登録要求メッセージクラスオブジェクトを生成します。
        /// </summary>
        /// <param name="input">入力となるSDK IFクラスオブジェクト</param>
        /// <returns>出力となる証明書登録要求メッセージクラスオブジェクト</returns>
        public static AppReqExtSetBrowserApplicationCertificate ToReqMessage(ReqSetBrowserApplicationCertificate input)
        {
            // The rows map ApplicationRegistration, Password, FileName and theSignedForm, with the
            // message path in column 0 and the SDK path in column 1.
            string[,] ParameterTable =
            {
                { "AppReqExtSetBrowserApplicationCertificate.ApplicationRegistration", "ReqSetBrowserApplicationCertificate.ApplicationRegistration" },
                { "AppReqExtSetBrowserApplicationCertificate.Password", "ReqSetBrowserApplicationCertificate.Password" },
                { "AppReqExtSetBrowserApplicationCertificate.FileName", "ReqSetBrowserApplicationCertificate.FileName" },
                { "AppReqExtSetBrowserApplicationCertificate.theSignedForm", "ReqSetBrowserApplicationCertificate.theSignedForm" }
            };

            AppReqExtSetBrowserApplicationCertificate output = new AppReqExtSetBrowserApplicationCertificate();

            CopyValue copy = new CopyValue();
            // The flag is true for the SDK-to-message direction.
            bool result = copy.CopyTo(true, ParameterTable, input, output);

            // FileStream has no table row, so it reaches the message only through this assignment,
            // made after CopyTo has finished.
            output.FileStream = input.FileStream;

            return output;
        }
    }
}
