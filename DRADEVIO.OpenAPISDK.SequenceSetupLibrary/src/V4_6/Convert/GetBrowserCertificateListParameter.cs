/*
 * Converts a get-browser-certificate-list request into the message-side type, and converts the
 * message-side reply back into the SDK-side result. Each direction builds a field-pair table and a
 * new target, then calls CopyValue.CopyTo with true for the request or false for the reply.
 */
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetBrowserCertificateListNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetBrowserCertificateListNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetBrowserCertificateListNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetBrowserCertificateListNS;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_6.Convert
{
    /// <summary>
    /// GetBrowserCertificateListParameterのクラスです。
    /// PresentationLayerから受け取ったSDKパラメータをMessegeSetup向けメッセージが扱うMessageSetup型に置き換えます。
    /// </summary>
    /// <remarks>
    /// SDKの標準的なロジック追加ルールを適用しています。
    /// </remarks>
    internal class GetBrowserCertificateListParameter
    {
        private GetBrowserCertificateListParameter() { }
        // フィールドプロパティ変換
        public static AppReqExtGetBrowserCertificateList ToReqMessage(ReqGetBrowserCertificateList input)
        {
            // The request names a single field, CertificateType; nothing else from the SDK-side
            // request is listed for CopyTo.
            string[,] MatchList = new string[,]{
				{"AppReqExtGetBrowserCertificateList.CertificateType", "ReqGetBrowserCertificateList.CertificateType"}// CertificateType
            };

            AppReqExtGetBrowserCertificateList mtOutput = new AppReqExtGetBrowserCertificateList();
            CopyValue cv = new CopyValue();
            cv.CopyTo(true, MatchList, input, mtOutput);
            return mtOutput;
        }
        // フィールドプロパティ変換
        public static ResGetBrowserCertificateList ToResSdkIF(AppResExtGetBrowserCertificateList input)
        {
            // The reply table carries the certificate details list together with FunctionVersion
            // and Result. None of these three appears on the request side.
            string[,] MatchList = new string[,]{
				{"AppResExtGetBrowserCertificateList.BrowserCertificateDetailsList", "ResGetBrowserCertificateList.BrowserCertificateDetailsList"}, // BrowserCertificateDetailsList
				{"AppResExtGetBrowserCertificateList.FunctionVersion", "ResGetBrowserCertificateList.FunctionVersion"}, // FunctionVersion
				{"AppResExtGetBrowserCertificateList.Result", "ResGetBrowserCertificateList.Result"} // Result
            };

            ResGetBrowserCertificateList pOutput = new ResGetBrowserCertificateList();
            CopyValue cv = new CopyValue();
            cv.CopyTo(false, MatchList, input, pOutput);

            return pOutput;
        }
    }
}
