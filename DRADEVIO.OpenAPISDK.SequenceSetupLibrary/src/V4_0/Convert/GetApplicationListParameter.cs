/*
 * Converts the application-list reply, AppResExtGetApplicationList, into the SDK's
 * ResGetApplicationList by handing CopyValue.CopyTo a one-row table for
 * ApplicationRegistrationList, with false as the response value; no request converter is defined.
 */
using System;
using System.Collections.Generic;

using SDKSequenceSetupLibrary = DRADEVIO.OpenAPISDK.SequenceSetupLibrary;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_0.Convert
{
    class GetApplicationListParameter
    {
        private GetApplicationListParameter()
        { }
        
        public static SDKSequenceSetupLibrary.IF.ResGetApplicationListNS.ResGetApplicationList ToResSdkIF(MessageSetup5_2Library.IF.AppResExtGetApplicationListNS.AppResExtGetApplicationList input)
        {
            // The whole list member is named in a single row.
            string[,] ParameterTable =
            {
                {"AppResExtGetApplicationList.ApplicationRegistrationList", "ResGetApplicationList.ApplicationRegistrationList"},
            };
            SDKSequenceSetupLibrary.IF.ResGetApplicationListNS.ResGetApplicationList output = new SDKSequenceSetupLibrary.IF.ResGetApplicationListNS.ResGetApplicationList();
            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(false, ParameterTable, input, output);            
            return output;
        }
    }
}
