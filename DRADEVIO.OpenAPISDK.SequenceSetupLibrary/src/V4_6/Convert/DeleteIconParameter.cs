/*
 * Converts a delete-icon request from the SDK-side type into the message-side type. It names four
 * field pairs for CopyValue.CopyTo and returns the new message object; only the request direction
 * is handled.
 */
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtDeleteIconNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteIconNS;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_6.Convert
{
    /// <summary>
    /// DeleteIconParameterのクラスです。
    /// PresentationLayerから受け取ったSDKパラメータをMessegeSetup向けメッセージが扱うMessageSetup型に置き換えます。
    /// </summary>
    /// <remarks>
    /// SDKの標準的なロジック追加ルールを適用しています。
    /// </remarks>
    internal class DeleteIconParameter
    {
        private DeleteIconParameter() { }
        // フィールドプロパティ変換
        public static AppReqExtDeleteIcon ToReqMessage(ReqDeleteIcon input)
        {
            // These four rows name the same fields, in the same order, as the request table in
            // GetIconParameter.ToReqMessage.
            string[,] MatchList = new string[,]{
				{"AppReqExtDeleteIcon.ApplicationRegistration", "ReqDeleteIcon.ApplicationRegistration"}, // ApplicationRegistration
				{"AppReqExtDeleteIcon.IconType", "ReqDeleteIcon.IconType"}, // IconType
				{"AppReqExtDeleteIcon.Icon", "ReqDeleteIcon.Icon"}, // Icon
				{"AppReqExtDeleteIcon.ApplicationGroupingSetting", "ReqDeleteIcon.ApplicationGroupingSetting"} // ApplicationGroupingSetting
            };

            AppReqExtDeleteIcon mtOutput = new AppReqExtDeleteIcon();
            CopyValue cv = new CopyValue();
            // true marks the request direction, the value every ToReqMessage in these files
            // passes.
            cv.CopyTo(true, MatchList, input, mtOutput);
            return mtOutput;
        }
    }
}
