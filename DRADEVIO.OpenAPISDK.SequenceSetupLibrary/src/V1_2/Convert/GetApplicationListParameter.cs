using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetApplicationListNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_2.Convert
{
    /// <summary>
    /// Class conversion of the getApplicationList method
    /// </summary>
    class GetApplicationListParameter
    {
        #region "Field"
        /// <summary>
        /// Parameter corresponding table (to SDK)
        /// </summary>
        private string[,] ResParameterTable = new string[,]{
            {"AppResExtGetApplicationList.ApplicationRegistrationList", "ResGetApplicationList.ApplicationRegistrationList"},
        };
        #endregion

        /// <summary>
        ///Constructor
        /// </summary>
        public GetApplicationListParameter()
        {
        }

        /// <summary>
        ///Convert values to the SDK(for responding the message)
        /// </summary>
        /// <param name="input">AppResExtGetApplicationList(created by the device message)</param>
        /// <returns>SDK(Created in this method and the elements of return values )</returns>
        public ResGetApplicationList ToResSdkIF(AppResExtGetApplicationList input)
        {
            // The result is always created, even for an empty list.
            ResGetApplicationList output = new ResGetApplicationList();

            CopyValue copyValue = new CopyValue();
            // The whole registration list is mapped as one member, so any entries come across in
            // one copy with no per-entry handling here.
            copyValue.CopyTo(false, ResParameterTable, input, output);
            return output;
        }
    }
}
