/*
 * Converts the application-list reply into the SDK response, copying both the application
 * registration list and the general application registration list through CopyValue.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_3.Convert
{
    internal class GetApplicationListParameter
    {
        private GetApplicationListParameter()
        {
        }

		public static DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ResGetApplicationList ToResSdkIF(DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetApplicationListNS.AppResExtGetApplicationList input)
		{
			string[,] ArrExchange ={	{"AppResExtGetApplicationList.ApplicationRegistrationList","ResGetApplicationList.ApplicationRegistrationList"},
										{"AppResExtGetApplicationList.GeneralApplicationRegistrationList","ResGetApplicationList.GeneralApplicationRegistrationList"}	};

				DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ResGetApplicationList output = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ResGetApplicationList();
				CopyValue cv = new CopyValue();
				// Only the response direction exists here, so false is the only flag value this
				// class uses.
				cv.CopyTo(false,ArrExchange,input, output);

				return output;
		}

	}
}
