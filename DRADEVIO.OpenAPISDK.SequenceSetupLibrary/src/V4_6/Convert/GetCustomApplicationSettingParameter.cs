/*
 * Converts a get-custom-application-setting request into the message-side type, and converts the
 * message-side reply back into the SDK-side result. Each direction passes its own field-pair table
 * and a fresh target to CopyValue.CopyTo, with true for the request and false for the reply.
 */
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetCustomApplicationSettingNS;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_6.Convert
{
    /// <summary>
    /// GetCustomApplicationSettingParameterのクラスです。
    /// PresentationLayerから受け取ったSDKパラメータをMessegeSetup向けメッセージが扱うMessageSetup型に置き換えます。
    /// </summary>
    /// <remarks>
    /// SDKの標準的なロジック追加ルールを適用しています。
    /// </remarks>
    internal class GetCustomApplicationSettingParameter
    {
        private GetCustomApplicationSettingParameter() { }
        // フィールドプロパティ変換
        public static AppReqExtGetCustomApplicationSetting ToReqMessage(ReqGetCustomApplicationSetting input)
        {
            // Kind is the only field named for the outgoing request.
            string[,] MatchList = new string[,]{
				{"AppReqExtGetCustomApplicationSetting.Kind", "ReqGetCustomApplicationSetting.Kind"}// Kind
            };

            AppReqExtGetCustomApplicationSetting mtOutput = new AppReqExtGetCustomApplicationSetting();
            CopyValue cv = new CopyValue();
            cv.CopyTo(true, MatchList, input, mtOutput);
            return mtOutput;
        }
        // フィールドプロパティ変換
        public static ResGetCustomApplicationSetting ToResSdkIF(AppResExtGetCustomApplicationSetting input)
        {
            // Kind is listed again here, so it is read back from the reply alongside AppButton and
            // ApplicationGroupingSettingList.
            string[,] MatchList = new string[,]{
				{"AppResExtGetCustomApplicationSetting.AppButton", "ResGetCustomApplicationSetting.AppButton"}, // AppButton
				{"AppResExtGetCustomApplicationSetting.Kind", "ResGetCustomApplicationSetting.Kind"}, // Kind
				{"AppResExtGetCustomApplicationSetting.ApplicationGroupingSettingList", "ResGetCustomApplicationSetting.ApplicationGroupingSettingList"} // ApplicationGroupingSettingList
            };

            ResGetCustomApplicationSetting pOutput = new ResGetCustomApplicationSetting();
            CopyValue cv = new CopyValue();
            cv.CopyTo(false, MatchList, input, pOutput);

            return pOutput;
        }
    }
}
