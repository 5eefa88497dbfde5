/*
 * Converts a get-application-list reply from the message-library type into the SDK type by passing
 * a two-row name table, the reply and a new target to CopyValue.CopyTo with the flag false; no
 * request conversion is defined.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.Common;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_9.Convert
{
    internal class GetApplicationListParameter
    {
        /// <summary>
        /// Private, so the class offers only its static method.
        /// </summary>
        private GetApplicationListParameter()
        {
        }

        /// <summary>
        /// Convert for Response
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static SequenceSetupLibrary.IF.ResGetApplicationListNS.ResGetApplicationList ToResSdkIF(MessageSetup5_2Library.IF.AppResExtGetApplicationListNS.AppResExtGetApplicationList input)
        {
            // The application registration list and the general application registration list are
            // both paired by identical names.
            string[,] interMemberNames = {
                { "AppResExtGetApplicationList.ApplicationRegistrationList", "ResGetApplicationList.ApplicationRegistrationList" },
                { "AppResExtGetApplicationList.GeneralApplicationRegistrationList", "ResGetApplicationList.GeneralApplicationRegistrationList" }
            };

            SequenceSetupLibrary.IF.ResGetApplicationListNS.ResGetApplicationList ret = new SequenceSetupLibrary.IF.ResGetApplicationListNS.ResGetApplicationList();

            CopyValue copy = new CopyValue();

            copy.CopyTo(false, interMemberNames, input, ret);

            return ret;
        }
    }
}
