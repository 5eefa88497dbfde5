/*
 * Converts the device's application-list response into the toolkit response by passing a two-row
 * path table, the device object and a new empty toolkit object to CopyValue.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_11.Convert
{
    /// <summary>
    /// Static-only converter from the application list response. The registration list and the
    /// general registration list are mapped as two separate rows.
    /// </summary>
    class GetApplicationListParameter
    {
        private GetApplicationListParameter() { }

        public static SequenceSetupLibrary.IF.ResGetApplicationListNS.ResGetApplicationList ToResSdkIF(MessageSetup5_2Library.IF.AppResExtGetApplicationListNS.AppResExtGetApplicationList input)
        {
            // The registration list and the general registration list are separate rows, so
            // removing one row leaves only that list off the copy while the other is still mapped.
            string[,] ExtOption = new string[,]
            {
                {
                    "AppResExtGetApplicationList.ApplicationRegistrationList",
                    "ResGetApplicationList.ApplicationRegistrationList",
                },
                {
                    "AppResExtGetApplicationList.GeneralApplicationRegistrationList",
                    "ResGetApplicationList.GeneralApplicationRegistrationList",
                },
            };

            SequenceSetupLibrary.IF.ResGetApplicationListNS.ResGetApplicationList ret = new SequenceSetupLibrary.IF.ResGetApplicationListNS.ResGetApplicationList();

            // A new CopyValue is created on each call, so nothing carries over between
            // conversions.
            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(false, ExtOption, input, ret);

            return ret;
        }
    }
}
