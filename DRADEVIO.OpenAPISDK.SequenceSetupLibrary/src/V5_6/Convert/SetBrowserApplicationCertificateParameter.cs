/*
 * Converts the request that sets a certificate for the application-specific browser from the
 * public SDK type into the internal message. The application registration, password, file name and
 * signed form go through the path table and CopyValue.CopyTo, and the file stream is assigned
 * directly.
 */
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetBrowserApplicationCertificateNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetBrowserApplicationCertificateNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_6.Convert
{
    /// <summary>
    /// アプリケーション専用ブラウザの証明書を設定するパラメータ
    /// </summary>
    class SetBrowserApplicationCertificateParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        private SetBrowserApplicationCertificateParameter() { }


        /// <summary>
        /// SDK公開IFのリクエストを、SDK本体間通信IFのリクエストに変換する
        /// </summary>
        /// <param name="input">SDK公開IF</param>
        /// <returns>SDK本体間通信IF</returns>
        public static AppReqExtSetBrowserApplicationCertificate ToReqMessage(ReqSetBrowserApplicationCertificate input)
        {
            // Left paths name message properties, and right paths name the matching request
            // properties.
            string[,] dicCntrl = new string[,]
            {
                    { "AppReqExtSetBrowserApplicationCertificate.ApplicationRegistration", "ReqSetBrowserApplicationCertificate.ApplicationRegistration" },
                    { "AppReqExtSetBrowserApplicationCertificate.Password", "ReqSetBrowserApplicationCertificate.Password" },
                    { "AppReqExtSetBrowserApplicationCertificate.FileName", "ReqSetBrowserApplicationCertificate.FileName" },
                    { "AppReqExtSetBrowserApplicationCertificate.theSignedForm", "ReqSetBrowserApplicationCertificate.theSignedForm" },
            };

            AppReqExtSetBrowserApplicationCertificate output = new AppReqExtSetBrowserApplicationCertificate();
            new CopyValue().CopyTo(true, dicCntrl, input, output);
            // FileStream is not in the table, so this direct assignment after the table copy is
            // what carries it over.
            output.FileStream = input.FileStream;
            return output;
        }
    }
}
