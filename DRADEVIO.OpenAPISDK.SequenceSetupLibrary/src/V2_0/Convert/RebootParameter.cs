using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtRebootNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqRebootNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_0.Convert
{
    /// <summary>
    /// Convert parameter class
    /// </summary>
    class RebootParameter
    {
        /// <summary>
        /// Static-only class; the private constructor prevents instances.
        /// </summary>
        private RebootParameter() { }

        /// <summary>
        /// Conversion of request parameters
        /// </summary>
        /// <param name="input">SDK I/F request parameter</param>
        /// <returns>Message request parameters</returns>
        public static AppReqExtReboot ToReqMessage(ReqReboot input)
        {
            // The reboot request carries only the application registration.
            string[,] ParameterTable = 
            {
                {"AppReqExtReboot.ApplicationRegistration",                   "ReqReboot.ApplicationRegistration"},
			};

            //Instantiate the message request parameter class
            AppReqExtReboot output = new AppReqExtReboot();

            //Copy the parameters to the request parameter of the message
            CopyValue cv = new CopyValue();
            // Request direction (true): SDK I/F to message.
            cv.CopyTo(true, ParameterTable, input, output);

            //Return the output parameter
            return output;
        }

    }
}
