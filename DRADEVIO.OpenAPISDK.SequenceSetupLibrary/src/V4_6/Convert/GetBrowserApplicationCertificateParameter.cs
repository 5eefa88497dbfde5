/*
 * Converts a get-browser-application-certificate request into the message-side type, and converts
 * the message-side reply back into the SDK-side result. Both directions go through a field-pair
 * table and CopyValue.CopyTo, true for the request and false for the reply. The reply direction
 * then takes one more step: FileStream is set by direct assignment, outside the table.
 */
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetBrowserApplicationCertificateNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetBrowserApplicationCertificateNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetBrowserApplicationCertificateNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetBrowserApplicationCertificateNS;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_6.Convert
{
    /// <summary>
    /// GetBrowserApplicationCertificateParameterのクラスです。
    /// PresentationLayerから受け取ったSDKパラメータをMessegeSetup向けメッセージが扱うMessageSetup型に置き換えます。
    /// </summary>
    /// <remarks>
    /// SDKの標準的なロジック追加ルールを適用しています。
    /// </remarks>
    internal class GetBrowserApplicationCertificateParameter
    {
        private GetBrowserApplicationCertificateParameter() { }
        // フィールドプロパティ変換
        public static AppReqExtGetBrowserApplicationCertificate ToReqMessage(ReqGetBrowserApplicationCertificate input)
        {
            // Only ApplicationRegistration is named for the outgoing request.
            string[,] MatchList = new string[,]{
				{"AppReqExtGetBrowserApplicationCertificate.ApplicationRegistration", "ReqGetBrowserApplicationCertificate.ApplicationRegistration"}// ApplicationRegistration
            };

            AppReqExtGetBrowserApplicationCertificate mtOutput = new AppReqExtGetBrowserApplicationCertificate();
            CopyValue cv = new CopyValue();
            cv.CopyTo(true, MatchList, input, mtOutput);
            return mtOutput;
        }
        // フィールドプロパティ変換
        public static ResGetBrowserApplicationCertificate ToResSdkIF(AppResExtGetBrowserApplicationCertificate input)
        {
            // The reply table has four rows, and FileStream is not among them, so CopyTo is not
            // asked to handle it.
            string[,] MatchList = new string[,]{

                {"AppResExtGetBrowserApplicationCertificate.FileName", "ResGetBrowserApplicationCertificate.FileName"}, // FileName
				{"AppResExtGetBrowserApplicationCertificate.theSignedForm", "ResGetBrowserApplicationCertificate.theSignedForm"}, // theSignedForm
				{"AppResExtGetBrowserApplicationCertificate.FunctionVersion", "ResGetBrowserApplicationCertificate.FunctionVersion"}, // FunctionVersion
				{"AppResExtGetBrowserApplicationCertificate.Result", "ResGetBrowserApplicationCertificate.Result"} // Result
            };

            ResGetBrowserApplicationCertificate pOutput = new ResGetBrowserApplicationCertificate();
            CopyValue cv = new CopyValue();
            cv.CopyTo(false, MatchList, input, pOutput);

            // input is dereferenced directly here, so a null reply cannot pass this line. The
            // stream value is taken straight from the reply after the table-driven copy.
            pOutput.FileStream = input.FileStream;
            return pOutput;
        }
    }
}
