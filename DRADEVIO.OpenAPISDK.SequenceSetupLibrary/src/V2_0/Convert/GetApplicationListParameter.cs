using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetApplicationListNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_0.Convert
{
    /// <summary>
    /// Convert parameter class
    /// </summary>
    class GetApplicationListParameter
    {

        /// <summary>
        /// Static-only class; the private constructor prevents instances.
        /// </summary>
        private GetApplicationListParameter() { }

        /// <summary>
        /// Response parameter conversion (for implementing API)
        /// </summary>
        /// <param name="input">messages response parameter</param>
        /// <returns>SDK I/F response parameter</returns>
        public static ResGetApplicationList ToResSdkIF(AppResExtGetApplicationList input)
        {
            // The whole registration list is mapped as one row. Its entries are carried by the
            // copy, not walked here.
            string[,] ParameterTable = 
            {
                {"AppResExtGetApplicationList.ApplicationRegistrationList",                   "ResGetApplicationList.ApplicationRegistrationList"},
			};

            //Instantiate the SDK I/F response parameter class
            ResGetApplicationList output = new ResGetApplicationList();

            //Copy the parameter to the response parameter of SDK I/F
            CopyValue cv = new CopyValue();
            // Response direction (false): message to SDK I/F.
            cv.CopyTo(false, ParameterTable, input, output);

            //Return the output parameter
            return output;
        }
    }
}
