/*
 * Converts a delete-language-data request from the SDK-side type into the message-side type,
 * naming only the SpecifiedLanguage field for CopyValue.CopyTo.
 */
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtDeleteLanguageDataNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteLanguageDataNS;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_6.Convert
{
    /// <summary>
    /// DeleteLanguageDataParameterのクラスです。
    /// PresentationLayerから受け取ったSDKパラメータをMessegeSetup向けメッセージが扱うMessageSetup型に置き換えます。
    /// </summary>
    /// <remarks>
    /// SDKの標準的なロジック追加ルールを適用しています。
    /// </remarks>
    internal class DeleteLanguageDataParameter
    {
        private DeleteLanguageDataParameter() { }
        // フィールドプロパティ変換
        public static AppReqExtDeleteLanguageData ToReqMessage(ReqDeleteLanguageData input)
        {
            string[,] MatchList = new string[,]{
				{"AppReqExtDeleteLanguageData.SpecifiedLanguage", "ReqDeleteLanguageData.SpecifiedLanguage"}// SpecifiedLanguage
            };

            // A new target is created on each call, so conversions share no state. Whatever it
            // holds on return comes from the CopyTo call below.
            AppReqExtDeleteLanguageData mtOutput = new AppReqExtDeleteLanguageData();
            CopyValue cv = new CopyValue();
            cv.CopyTo(true, MatchList, input, mtOutput);
            return mtOutput;
        }
    }
}
