/*
 * Builds the message-layer reboot request from the SDK's ReqReboot by copying its single
 * ApplicationRegistration member through CopyValue.CopyTo with a one-row name table.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqRebootNS;
using MessageSetup = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtRebootNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_8.Convert
{
    class RebootParameter
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        private RebootParameter()
        {

        }

        /// <summary>
        /// Convert sdk parameter to request parameter
        /// </summary>
        /// <param name="input">I/F</param>
        /// <returns>Parameter</returns>
        public static MessageSetup.AppReqExtReboot ToReqMessage(ReqReboot input)
        {
            // The table is rebuilt on every call; to carry another member, add a row pairing its
            // message-side path with its SDK-side path.
            string[,] ParameterTable = new string[,] {  
                {"AppReqExtReboot.ApplicationRegistration", "ReqReboot.ApplicationRegistration"}
            };

            MessageSetup.AppReqExtReboot output = new MessageSetup.AppReqExtReboot();
            
            CopyValue cpValue = new CopyValue();
            cpValue.CopyTo(true, ParameterTable, input, output);

            return output;
        }
    }
}
