/*
 * Converts the communication-interruption check between SDK and message types. The request carries
 * no data, and the response copies only Result.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqInterruptCommunicationCheckNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResInterruptCommunicationCheckNS;
using System;
using System.Collections.Generic;
using MSG = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtInterruptCommunicationCheckNS;
using MSGRES = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtInterruptCommunicationCheckNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_4.Convert
{
    internal class InterruptCommunicationCheckParameter
    {
        private InterruptCommunicationCheckParameter() { }
        public static MSG.AppReqExtInterruptCommunicationCheck ToReqMessage(ReqInterruptCommunicationCheck input)
        {
            // The input is not read, so each call returns a new request object with its default
            // values, and a null input does not throw here.
            MSG.AppReqExtInterruptCommunicationCheck output = new MSG.AppReqExtInterruptCommunicationCheck();

            return output;
        }
        public static ResInterruptCommunicationCheck ToResSdkIF(MSGRES.AppResExtInterruptCommunicationCheck input)
        {
            // The single row maps Result, and the false passed below selects the message-to-SDK
            // direction, as in the other converters.
            string[,] ParameterTable = {
                {"AppResInterruptCommunicationCheck.Result", "ResInterruptCommunicationCheck.Result"}
            };

            ResInterruptCommunicationCheck output = new ResInterruptCommunicationCheck();
            CopyValue cValue = new CopyValue();

            cValue.CopyTo(false, ParameterTable, input, output);
            return output;
        }
    }
}
