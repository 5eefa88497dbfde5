/*
 * Converts a get-account-map request from the SDK-side type into the message-side type, and
 * converts the message-side reply back into the SDK-side result. Each direction passes its own
 * field-pair table to CopyValue.CopyTo with a new target: true for the request, false for the
 * reply.
 */
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetAccountMapNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetAccountMapNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetAccountMapNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetAccountMapNS;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_6.Convert
{
    /// <summary>
    /// GetAccountMapParameterのクラスです。
    /// PresentationLayerから受け取ったSDKパラメータをMessegeSetup向けメッセージが扱うMessageSetup型に置き換えます。
    /// </summary>
    /// <remarks>
    /// SDKの標準的なロジック追加ルールを適用しています。
    /// </remarks>
    internal class GetAccountMapParameter
    {
        private GetAccountMapParameter() { }
        // フィールドプロパティ変換
        public static AppReqExtGetAccountMap ToReqMessage(ReqGetAccountMap input)
        {
            // SpecialUserType appears in both this table and the reply table, so it is sent with
            // the request and also read back from the reply.
            string[,] MatchList = new string[,]{
				{"AppReqExtGetAccountMap.ApplicationRegistration", "ReqGetAccountMap.ApplicationRegistration"}, // ApplicationRegistration
				{"AppReqExtGetAccountMap.SpecialUserType", "ReqGetAccountMap.SpecialUserType"} // SpecialUserType
            };

            AppReqExtGetAccountMap mtOutput = new AppReqExtGetAccountMap();
            CopyValue cv = new CopyValue();
            cv.CopyTo(true, MatchList, input, mtOutput);
            return mtOutput;
        }
        // フィールドプロパティ変換
        public static ResGetAccountMap ToResSdkIF(AppResExtGetAccountMap input)
        {
            // Result and AccountMap appear only in this reply table; the request side names
            // neither.
            string[,] MatchList = new string[,]{
                {"AppResExtGetAccountMap.Result", "ResGetAccountMap.Result"}, // Result
				{"AppResExtGetAccountMap.SpecialUserType", "ResGetAccountMap.SpecialUserType"}, // SpecialUserType
				{"AppResExtGetAccountMap.AccountMap", "ResGetAccountMap.AccountMap"} // AccountMap
            };

            ResGetAccountMap pOutput = new ResGetAccountMap();
            CopyValue cv = new CopyValue();
            cv.CopyTo(false, MatchList, input, pOutput);

            return pOutput;
        }
    }
}
