/*
 * Builds the 5.2 reboot request from the SDK reboot request. A one-row table passes only the
 * application registration to CopyValue.CopyTo, and this class has no response conversion.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.Common;
using MessageSetup52IF = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_2.Convert
{
    /// <summary>
    /// Restart command parameter convert class.
    /// </summary>
    internal class RebootParameter
    {
        private RebootParameter()
        {
            return;
        }

        /// <summary>
        /// To request message.
        /// </summary>
        /// <param name="input">Request command parameter.</param>
        /// <returns>Request message.</returns>
        public static MessageSetup52IF.AppReqExtRebootNS.AppReqExtReboot ToReqMessage(SequenceSetupLibrary.IF.ReqRebootNS.ReqReboot input)
        {
            // A single row maps ApplicationRegistration, so nothing else from the SDK request
            // reaches the message.
            string[,] parameterTable = new string[,]
                {
                    {"AppReqExtReboot.ApplicationRegistration","ReqReboot.ApplicationRegistration"}
                };
            MessageSetup52IF.AppReqExtRebootNS.AppReqExtReboot ret = new MessageSetup52IF.AppReqExtRebootNS.AppReqExtReboot();
            CopyValue copy = new CopyValue();
            // true makes the new message the target of the copy.
            copy.CopyTo(true, parameterTable, input, ret);
            return ret;
        }
    }
}
