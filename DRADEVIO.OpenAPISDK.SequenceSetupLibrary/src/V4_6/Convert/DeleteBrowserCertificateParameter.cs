/*
 * Converts a delete-browser-certificate request from the SDK-side type into the message-side type
 * by naming one field pair, CertificateID, for CopyValue.CopyTo. There is no reply converter here,
 * so only the request direction is handled.
 */
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtDeleteBrowserCertificateNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteBrowserCertificateNS;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_6.Convert
{
    /// <summary>
    /// DeleteBrowserCertificateParameterのクラスです。
    /// PresentationLayerから受け取ったSDKパラメータをMessegeSetup向けメッセージが扱うMessageSetup型に置き換えます。
    /// </summary>
    /// <remarks>
    /// SDKの標準的なロジック追加ルールを適用しています。
    /// </remarks>
    internal class DeleteBrowserCertificateParameter
    {
        private DeleteBrowserCertificateParameter() { }
        // フィールドプロパティ変換
        public static AppReqExtDeleteBrowserCertificate ToReqMessage(ReqDeleteBrowserCertificate input)
        {
            // Each row pairs a message-side field name with its SDK-side field name. A field left
            // out of this table is never named to CopyTo.
            string[,] MatchList = new string[,]{
                {"AppReqExtDeleteBrowserCertificate.CertificateID", "ReqDeleteBrowserCertificate.CertificateID"}// CertificateID
            };

            AppReqExtDeleteBrowserCertificate mtOutput = new AppReqExtDeleteBrowserCertificate();
            CopyValue cv = new CopyValue();
            cv.CopyTo(true, MatchList, input, mtOutput);
            return mtOutput;
        }
    }
}
