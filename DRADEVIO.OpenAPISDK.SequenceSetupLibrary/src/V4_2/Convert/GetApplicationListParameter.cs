/*
 * Converts the application-list response from the message library into the SDK type. Both
 * ApplicationRegistrationList and GeneralApplicationRegistrationList are copied in one CopyValue
 * call; no request conversion is defined here.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_2.Convert
{
    internal class GetApplicationListParameter
    {
        private GetApplicationListParameter() { }

        public static DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ResGetApplicationList ToResSdkIF(DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetApplicationListNS.AppResExtGetApplicationList input)
        {

            var apiInput = new string[,] {
			{ "AppResExtGetApplicationList.ApplicationRegistrationList", "ResGetApplicationList.ApplicationRegistrationList" },
			{ "AppResExtGetApplicationList.GeneralApplicationRegistrationList", "ResGetApplicationList.GeneralApplicationRegistrationList" }
};

            var sdkIF = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ResGetApplicationList();

            var copy = new CopyValue();
            // false is the flag that every response converter here passes, and a new result object
            // is built on each call.
            copy.CopyTo(false, apiInput, input, sdkIF);



            return sdkIF;

        }
    }
}
