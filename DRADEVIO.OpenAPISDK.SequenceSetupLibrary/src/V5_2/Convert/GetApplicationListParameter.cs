/*
 * Builds the SDK application-list response from the device's get-application-list message. Two
 * list fields are copied by CopyValue.CopyTo with false as the first argument:
 * ApplicationRegistrationList and GeneralApplicationRegistrationList.
 */
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS;
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_2.Convert
{
    class GetApplicationListParameter
    {
        private GetApplicationListParameter()
        {
        }

        public static ResGetApplicationList ToResSdkIF(
            MessageSetup5_2Library.IF.AppResExtGetApplicationListNS.AppResExtGetApplicationList input
            )
        {
            string[,] parameters =
            {
                {"AppResExtGetApplicationList.ApplicationRegistrationList", "ResGetApplicationList.ApplicationRegistrationList"},
                {"AppResExtGetApplicationList.GeneralApplicationRegistrationList", "ResGetApplicationList.GeneralApplicationRegistrationList"}
            };

            ResGetApplicationList conv = new ResGetApplicationList();
            // There is no request conversion here. Only the response direction is handled, into a
            // new SDK object.
            new CopyValue().CopyTo(false, parameters, input, conv);
            return conv;
        }
    }
}
