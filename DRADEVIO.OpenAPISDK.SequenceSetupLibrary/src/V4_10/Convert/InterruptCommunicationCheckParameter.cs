/*
 * Handles the interrupt communication check, whose request has no fields: ToReqMessage returns an
 * empty message object without reading its input. The response goes to the SDK type through a
 * one-row CopyValue table for Result, with false passed to CopyTo as in the other response
 * converters.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtInterruptCommunicationCheckNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtInterruptCommunicationCheckNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqInterruptCommunicationCheckNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResInterruptCommunicationCheckNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_10.Convert
{
    class InterruptCommunicationCheckParameter
    {
        private InterruptCommunicationCheckParameter() { }

        public static AppReqExtInterruptCommunicationCheck ToReqMessage(ReqInterruptCommunicationCheck input)
        {
            // Because input is never read, any input, including null, gives the same empty
            // message.
            return new AppReqExtInterruptCommunicationCheck { };
        }

        public static ResInterruptCommunicationCheck ToResSdkIF(AppResExtInterruptCommunicationCheck input)
        {
            string[,] ParameterTable = { { "AppResInterruptCommunicationCheck.Result", "ResInterruptCommunicationCheck.Result" } };

            ResInterruptCommunicationCheck output = new ResInterruptCommunicationCheck();
            new CopyValue().CopyTo(false, ParameterTable, input, output);

            return output;
        }

    }
}
