/*
 * Builds the MessageSetup5_2 SetBrowserApplicationCertificate request from the SDK request.
 * ToReqMessage copies the application registration, password, file name and theSignedForm through
 * CopyValue.CopyTo with a path table. It then assigns FileStream directly, since the table has no
 * row for it.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetBrowserApplicationCertificateNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetBrowserApplicationCertificateNS;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_11.Convert
{
    /// <summary>
    /// SetBrowserApplicationCertificate要求・応答メッセージポインタ生成クラス　
    /// </summary>
    class SetBrowserApplicationCertificateParameter
    {
        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        private SetBrowserApplicationCertificateParameter()
        {
        }
       
        /// <summary>
        /// SetBrowserApplicationCertificate要求メッセージポインタを生成する。
        /// </summary>
        /// <param name="input">要求引数</param>
        /// <returns>SetBrowserApplicationCertificate要求メッセージポインタ</returns>
        public static AppReqExtSetBrowserApplicationCertificate ToReqMessage(ReqSetBrowserApplicationCertificate input)
        {
            // Four rows each map one same-named member between the request types.
            string[,] ParameterTable = new string[,]{
                                            {"AppReqExtSetBrowserApplicationCertificate.ApplicationRegistration",
                                             "ReqSetBrowserApplicationCertificate.ApplicationRegistration"},
                                            {"AppReqExtSetBrowserApplicationCertificate.Password",
                                             "ReqSetBrowserApplicationCertificate.Password"},
                                            {"AppReqExtSetBrowserApplicationCertificate.FileName",
                                             "ReqSetBrowserApplicationCertificate.FileName"},
                                            {"AppReqExtSetBrowserApplicationCertificate.theSignedForm",
                                             "ReqSetBrowserApplicationCertificate.theSignedForm"}
                                            };
            AppReqExtSetBrowserApplicationCertificate output = new AppReqExtSetBrowserApplicationCertificate();
            new CopyValue().CopyTo(true, ParameterTable, input, output);
            // The certificate's FileStream is taken straight from the input after CopyTo runs.
            // Without this line, the request would keep whatever FileStream a new
            // AppReqExtSetBrowserApplicationCertificate starts with.
            output.FileStream = input.FileStream;

            return output;
        }
    }
}
