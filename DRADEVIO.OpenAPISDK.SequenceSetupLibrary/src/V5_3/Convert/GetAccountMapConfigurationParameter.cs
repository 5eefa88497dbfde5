/*
 * Converts the account-map configuration query. The request forwards ApplicationRegistration, and
 * the reply brings back currency unit, unit size, the document size list, the scan account form
 * and the configuration block. Each direction builds a fresh target, fills it from a name table
 * through CopyValue.CopyTo and returns it.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_3.Convert
{
    internal class GetAccountMapConfigurationParameter
    {
        private GetAccountMapConfigurationParameter()
        {
        }

		public static DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetAccountMapConfigurationNS.AppReqExtGetAccountMapConfiguration ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetAccountMapConfigurationNS.ReqGetAccountMapConfiguration input)
		{
			string[,] ArrExchange ={	{"AppReqExtGetAccountMapConfiguration.ApplicationRegistration","ReqGetAccoountMapConfiguration.ApplicationRegistration"}	};

				DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetAccountMapConfigurationNS.AppReqExtGetAccountMapConfiguration output = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetAccountMapConfigurationNS.AppReqExtGetAccountMapConfiguration();
				CopyValue cv = new CopyValue();
				cv.CopyTo(true,ArrExchange,input, output);

				return output;
		}

		public static DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetAccountMapConfigurationNS.ResGetAccountMapConfiguration ToResSdkIF(DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetAccountMapConfigurationNS.AppResExtGetAccountMapConfiguration input)
		{
			// Five rows list the reply's type name first and the SDK name second. This is the same
			// column order as the request table, even though the data flows the other way.
			string[,] ArrExchange ={	{"AppResExtGetAccountMapConfiguration.CurrencyUnit","ResGetAccountMapConfiguration.CurrencyUnit"},
										{"AppResExtGetAccountMapConfiguration.UnitSize","ResGetAccountMapConfiguration.UnitSize"},
										{"AppResExtGetAccountMapConfiguration.DocumentSizeList","ResGetAccountMapConfiguration.DocumentSizeList"},
										{"AppResExtGetAccountMapConfiguration.ScanAccountForm","ResGetAccountMapConfiguration.ScanAccountForm"},
										{"AppResExtGetAccountMapConfiguration.Configuration","ResGetAccountMapConfiguration.Configuration"}	};

				DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetAccountMapConfigurationNS.ResGetAccountMapConfiguration output = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetAccountMapConfigurationNS.ResGetAccountMapConfiguration();
				CopyValue cv = new CopyValue();
				// The false flag marks the reply-to-SDK direction for all five rows at once.
				cv.CopyTo(false,ArrExchange,input, output);

				return output;
		}

	}
}
