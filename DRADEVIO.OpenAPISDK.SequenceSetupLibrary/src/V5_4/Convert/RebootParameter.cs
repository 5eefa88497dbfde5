/*
 * Builds the device reboot message from an SDK reboot request by copying its one mapped field
 * through a path table into a new message object.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqRebootNS;
using System;
using System.Collections.Generic;
using MSG = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtRebootNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_4.Convert
{
    /// <summary>
    /// Converts a reboot request. Only the application registration is passed to the device.
    /// </summary>
    internal class RebootParameter
    {
        private RebootParameter() { }
        public static MSG.AppReqExtReboot ToReqMessage(ReqReboot input)
        {
            // Each row pairs a message path with an SDK path, and the first segment of each path
            // is the type name on that side.
            string[,] ParameterTable = {
                {"AppReqExtReboot.ApplicationRegistration","ReqReboot.ApplicationRegistration"}
                };

            MSG.AppReqExtReboot output = new MSG.AppReqExtReboot();
            CopyValue cValue = new CopyValue();

            cValue.CopyTo(true, ParameterTable, input, output);
            return output;
        }
    }
}
