using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetApplicationListNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_13.Convert
{
    // ADD-MSG  2017.01 Start
    /// <summary>
    /// Conversion class of GetApplicationListParameter
    /// </summary>
    internal class GetApplicationListParameter
    {
        /// <summary>　Private constructor to stop instantiation.</summary>
        private GetApplicationListParameter() { }

        /// <summary>
        /// Convert internal IF AppResExtGetApplicationList to external IF ResGetApplicationList
        /// </summary>
        /// <param name="input">AppResExtGetApplicationList</param>
        /// <returns>ResGetApplicationList</returns>
        public static ResGetApplicationList ToResSdkIF(AppResExtGetApplicationList input)
        {
            // variables required for conversion
            string[,] parameters = {
                {"AppResExtGetApplicationList.ApplicationRegistrationList", "ResGetApplicationList.ApplicationRegistrationList"},
                {"AppResExtGetApplicationList.GeneralApplicationRegistrationList", "ResGetApplicationList.GeneralApplicationRegistrationList"}
            };

            // Both the standard and the general application lists are copied under unchanged
            // names.
            ResGetApplicationList result = new ResGetApplicationList();

            // convert parameters
            CopyValue copyVal = new CopyValue();
            // False selects the reply direction. A list that is absent in the internal reply stays
            // at its default in the public reply.
            copyVal.CopyTo(false, parameters, input, result);

            return result;
        }
    }
    // ADD-MSG  2017.01 End
}
