/*
 * Converts a get-icon request into the message-side type, and converts the message-side reply back
 * into the SDK-side result. Both directions go through a field-pair table and CopyValue.CopyTo,
 * true for the request and false for the reply. The reply direction then sets FileStream by direct
 * assignment, outside the table.
 */
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetIconNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetIconNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetIconNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetIconNS;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_6.Convert
{
    /// <summary>
    /// GetIconParameterのクラスです。
    /// PresentationLayerから受け取ったSDKパラメータをMessegeSetup向けメッセージが扱うMessageSetup型に置き換えます。
    /// </summary>
    /// <remarks>
    /// SDKの標準的なロジック追加ルールを適用しています。
    /// </remarks>
    internal class GetIconParameter
    {
        private GetIconParameter() { }
        // フィールドプロパティ変換
        public static AppReqExtGetIcon ToReqMessage(ReqGetIcon input)
        {
            // These four rows name the same fields, in the same order, as the request table in
            // DeleteIconParameter.
            string[,] MatchList = new string[,]{
				{"AppReqExtGetIcon.ApplicationRegistration", "ReqGetIcon.ApplicationRegistration"}, // ApplicationRegistration
				{"AppReqExtGetIcon.IconType", "ReqGetIcon.IconType"}, // IconType
				{"AppReqExtGetIcon.Icon", "ReqGetIcon.Icon"}, // Icon
				{"AppReqExtGetIcon.ApplicationGroupingSetting", "ReqGetIcon.ApplicationGroupingSetting"} // ApplicationGroupingSetting
            };

            AppReqExtGetIcon mtOutput = new AppReqExtGetIcon();
            CopyValue cv = new CopyValue();
            cv.CopyTo(true, MatchList, input, mtOutput);
            return mtOutput;
        }
        // フィールドプロパティ変換
        public static ResGetIcon ToResSdkIF(AppResExtGetIcon input)
        {
            // IconType, Icon and ApplicationGroupingSetting are both sent and read back. FileName
            // and theSignedForm appear only in this reply table.
            string[,] MatchList = new string[,]{  
				
				{"AppResExtGetIcon.IconType", "ResGetIcon.IconType"}, // IconType
				{"AppResExtGetIcon.Icon", "ResGetIcon.Icon"}, // Icon
				{"AppResExtGetIcon.FileName", "ResGetIcon.FileName"}, // FileName
				{"AppResExtGetIcon.theSignedForm", "ResGetIcon.theSignedForm"}, // theSignedForm
				{"AppResExtGetIcon.ApplicationGroupingSetting", "ResGetIcon.ApplicationGroupingSetting"} // ApplicationGroupingSetting
            };

            ResGetIcon pOutput = new ResGetIcon();
            CopyValue cv = new CopyValue();
            cv.CopyTo(false, MatchList, input, pOutput);

            // input is dereferenced directly here, so the reply must not be null. FileStream takes
            // its value from the reply by plain assignment after CopyTo returns.
            pOutput.FileStream = input.FileStream;
            return pOutput;
        }
    }
}
