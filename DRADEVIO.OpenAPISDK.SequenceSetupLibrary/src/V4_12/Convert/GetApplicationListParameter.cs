using System;
using System.Collections.Generic;
using System.Linq;

using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetApplicationListNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_12.Convert
{
    /// <summary>
    /// Parameter for GetApplicationList()
    /// </summary>
    class GetApplicationListParameter
    {
        /// <summary>
        /// Constructor of GetApplicationListParameter class
        /// </summary>
        private GetApplicationListParameter()
        {
        }

        /// <summary>
        /// <para>Convert from returned output class of GetApplicationList() to Response message class</para>
        /// </summary>
        /// <param name="input">The output class object of GetApplicationList()</param>
        /// <returns>The Response message class</returns>
        public static ResGetApplicationList ToResSdkIF(AppResExtGetApplicationList input)
        {
            // Both registration lists are copied, the application list and the general one. Either
            // may come back unset if the device omits it.
            String[,] filter = new String[,] {
            { "AppResExtGetApplicationList.ApplicationRegistrationList","ResGetApplicationList.ApplicationRegistrationList" },
            { "AppResExtGetApplicationList.GeneralApplicationRegistrationList","ResGetApplicationList.GeneralApplicationRegistrationList" },
            };
            ResGetApplicationList output = new ResGetApplicationList();
            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(false, filter, input, output);
            // The flag is false for the reply direction.
            return output;
        }
    }
}
