/*
 * Converts the message-side reply to an application-list query into the SDK-side result. It passes
 * two list fields to CopyValue.CopyTo with the reply flag false; there is no request converter.
 */
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetApplicationListNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_6.Convert
{
    /// <summary>
    /// GetApplicationListParameterのクラスです。
    /// MessageSetup型で受信したメッセージパラメータをPresentationlayerへ返す型に置き換えます。
    /// </summary>
    /// <remarks>
    /// SDKの標準的なロジック追加ルールを適用しています。
    /// </remarks>
    internal class GetApplicationListParameter
    {
        private GetApplicationListParameter() { }
        // フィールドプロパティ変換
        public static ResGetApplicationList ToResSdkIF(AppResExtGetApplicationList input)
        {
            // Both lists are named as whole fields; this class does no per-item handling of their
            // entries.
            string[,] MatchList = new string[,]{
                {"AppResExtGetApplicationList.ApplicationRegistrationList", "ResGetApplicationList.ApplicationRegistrationList"}, // ApplicationRegistrationList
				{"AppResExtGetApplicationList.GeneralApplicationRegistrationList", "ResGetApplicationList.GeneralApplicationRegistrationList"} // GeneralApplicationRegistrationList
            };

            ResGetApplicationList pOutput = new ResGetApplicationList();
            CopyValue cv = new CopyValue();
            cv.CopyTo(false, MatchList, input, pOutput);

            return pOutput;
        }
    }
}
