/*
 * Converts a delete-application request from the SDK-side type into the message-side type, and
 * converts the message-side reply back into the SDK-side result type. Both directions follow the
 * same steps: build a table of field-name pairs, create an empty target, then call
 * CopyValue.CopyTo with a direction flag, the table, the source and the target.
 */
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtDeleteApplicationNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtDeleteApplicationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteApplicationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResDeleteApplicationNS;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_6.Convert
{
    /// <summary>
    /// DeleteApplicationParameterのクラスです。
    /// PresentationLayerから受け取ったSDKパラメータをMessegeSetup向けメッセージが扱うMessageSetup型に置き換えます。
    /// </summary>
    /// <remarks>
    /// SDKの標準的なロジック追加ルールを適用しています。
    /// </remarks>
    internal class DeleteApplicationParameter
    {
        /// <summary>
        /// The private constructor keeps the class from being instantiated, so the converters are
        /// only reached through the type name.
        /// </summary>
        private DeleteApplicationParameter() { }
        // フィールドプロパティ変換
        public static AppReqExtDeleteApplication ToReqMessage(ReqDeleteApplication input)
        {
            string[,] MatchList = new string[,]{
				{"AppReqExtDeleteApplication.ApplicationRegistration", "ReqDeleteApplication.ApplicationRegistration"}// Registration
            };

            AppReqExtDeleteApplication mtOutput = new AppReqExtDeleteApplication();
            CopyValue cv = new CopyValue();
            cv.CopyTo(true, MatchList, input, mtOutput);
            return mtOutput;
        }
        // フィールドプロパティ変換
        public static ResDeleteApplication ToResSdkIF(AppResExtDeleteApplication input)
        {
            // The message-side name stays in the first column even though the message-side object
            // is the source here. Only the flag passed to CopyTo changes: false for this reply
            // direction, true in ToReqMessage.
            string[,] MatchList = new string[,]{
                {"AppResExtDeleteApplication.ApplicationRegistration", "ResDeleteApplication.ApplicationRegistration"},// Registration
            };

            ResDeleteApplication pOutput = new ResDeleteApplication();
            CopyValue cv = new CopyValue();
            cv.CopyTo(false, MatchList, input, pOutput);

            return pOutput;
        }
    }
}
