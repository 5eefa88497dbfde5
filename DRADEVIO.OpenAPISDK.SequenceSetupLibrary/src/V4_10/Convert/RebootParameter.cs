/*
 * Builds the device reboot request from the SDK reboot request with one table-driven CopyValue
 * copy, so only the application registration is carried across.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtRebootNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqRebootNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_10.Convert
{
    /// <summary>
    /// Builds the reboot request. The device receives only the application registration.
    /// </summary>
    class RebootParameter
    {
        private RebootParameter() { }

        public static AppReqExtReboot ToReqMessage(ReqReboot input)
        {
            // The left column names the message field being filled, and the right column names the
            // SDK field it is read from.
            string[,] ParameterTable = { { "AppReqExtReboot.ApplicationRegistration", "ReqReboot.ApplicationRegistration" } };

            AppReqExtReboot output = new AppReqExtReboot();
            new CopyValue().CopyTo(true, ParameterTable, input, output);

            return output;
        }

    }
}
