/*
 * Converts a get-account-map-configuration request from the SDK-side type into the message-side
 * type, and converts the message-side reply back into the SDK-side result. Each direction builds
 * its own table of field-name pairs and creates an empty target. It then calls CopyValue.CopyTo
 * with true for the request or false for the reply, and returns the target.
 */
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetAccountMapConfigurationNS;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_6.Convert
{
    /// <summary>
    /// GetAccountMapConfigurationParameterのクラスです。
    /// PresentationLayerから受け取ったSDKパラメータをMessegeSetup向けメッセージが扱うMessageSetup型に置き換えます。
    /// </summary>
    /// <remarks>
    /// SDKの標準的なロジック追加ルールを適用しています。
    /// </remarks>
    internal class GetAccountMapConfigurationParameter
    {
        /// <summary>
        /// The private constructor blocks instantiation; both converters are static.
        /// </summary>
        private GetAccountMapConfigurationParameter() { }
        // フィールドプロパティ変換
        public static AppReqExtGetAccountMapConfiguration ToReqMessage(ReqGetAccountMapConfiguration input)
        {
            // The request table has a single row, so ApplicationRegistration is the only field
            // named for the outgoing message.
            string[,] MatchList = new string[,]{ {"AppReqExtGetAccountMapConfiguration.ApplicationRegistration", "ReqGetAccoountMapConfiguration.ApplicationRegistration"}};

            AppReqExtGetAccountMapConfiguration mtOutput = new AppReqExtGetAccountMapConfiguration();
            CopyValue cv = new CopyValue();
            cv.CopyTo(true, MatchList, input, mtOutput);
            return mtOutput;
        }
        // フィールドプロパティ変換
        public static ResGetAccountMapConfiguration ToResSdkIF(AppResExtGetAccountMapConfiguration input)
        {
            // The reply carries five fields, each with the same name on both sides.
            // ApplicationRegistration is not among them, so the request field is not echoed back
            // into the result.
            string[,] MatchList = new string[,]{
                {"AppResExtGetAccountMapConfiguration.CurrencyUnit", "ResGetAccountMapConfiguration.CurrencyUnit"}, // CurrencyUnit
				{"AppResExtGetAccountMapConfiguration.UnitSize", "ResGetAccountMapConfiguration.UnitSize"}, // UnitSize
				{"AppResExtGetAccountMapConfiguration.DocumentSizeList", "ResGetAccountMapConfiguration.DocumentSizeList"}, // DocumentSizeList
				{"AppResExtGetAccountMapConfiguration.ScanAccountForm", "ResGetAccountMapConfiguration.ScanAccountForm"}, // ScanAccountForm
				{"AppResExtGetAccountMapConfiguration.Configuration", "ResGetAccountMapConfiguration.Configuration"} // Configuration
            };

            ResGetAccountMapConfiguration pOutput = new ResGetAccountMapConfiguration();
            CopyValue cv = new CopyValue();
            cv.CopyTo(false, MatchList, input, pOutput);

            return pOutput;
        }
    }
}
