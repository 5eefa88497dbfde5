/*
 * Converts the get-browser-application-certificate exchange. The SDK request's
 * ApplicationRegistration goes into the message-layer request. The message-layer response's
 * FileName, theSignedForm, FunctionVersion and Result come back in the SDK response. FileStream is
 * assigned directly after the table copy instead of being listed in the table.
 */
using System;

using DRADEVIO.OpenAPISDK;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetBrowserApplicationCertificateNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetBrowserApplicationCertificateNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetBrowserApplicationCertificateNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetBrowserApplicationCertificateNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_8.Convert
{
    /// <summary>ブラウザアプリケーション証明書取得のクラス</summary>
    internal class GetBrowserApplicationCertificateParameter
    {
        /// <summary>
        /// The private constructor means only the static methods are used.
        /// </summary>
        private GetBrowserApplicationCertificateParameter() { }
        /// <summary>
        /// パラメータ変換 メッセージ方向
        /// </summary>
        public static AppReqExtGetBrowserApplicationCertificate ToReqMessage(ReqGetBrowserApplicationCertificate input)
        {
          string[,] ParameterTable = 
          { 
              { "AppReqExtGetBrowserApplicationCertificate.ApplicationRegistration", "ReqGetBrowserApplicationCertificate.ApplicationRegistration" }
          };

          AppReqExtGetBrowserApplicationCertificate output = new AppReqExtGetBrowserApplicationCertificate();

          CopyValue copyValue = new CopyValue();
          copyValue.CopyTo(true, ParameterTable, input, output);

          return output;
        }

        /// <summary>
        /// パラメータ変換 SDK-IF方向
        /// </summary>
        public static ResGetBrowserApplicationCertificate ToResSdkIF(AppResExtGetBrowserApplicationCertificate input)
        {
            // These four rows use identical member names on both sides; a new response member
            // needs either a row here or its own assignment, like FileStream.
            string[,] ParameterTable = 
            { 
                { "AppResExtGetBrowserApplicationCertificate.FileName", "ResGetBrowserApplicationCertificate.FileName" },
                { "AppResExtGetBrowserApplicationCertificate.theSignedForm", "ResGetBrowserApplicationCertificate.theSignedForm" },
                { "AppResExtGetBrowserApplicationCertificate.FunctionVersion", "ResGetBrowserApplicationCertificate.FunctionVersion" },
                { "AppResExtGetBrowserApplicationCertificate.Result", "ResGetBrowserApplicationCertificate.Result" }
            };

            ResGetBrowserApplicationCertificate output = new ResGetBrowserApplicationCertificate();

            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(false, ParameterTable, input, output);
            // This runs after CopyTo, so it sets the final value of FileStream on the output,
            // whatever the copy step did; the output refers to whatever input.FileStream holds.
            output.FileStream = input.FileStream;

            return output;
        }
    }
}
