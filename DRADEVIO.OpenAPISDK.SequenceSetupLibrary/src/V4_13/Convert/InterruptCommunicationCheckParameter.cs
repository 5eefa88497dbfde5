/*
 * Converts the interrupt-communication-check exchange. The request side builds a new
 * MessageSetup5_2Library message, and the response side maps Result into the SDK response through
 * a CopyValue table.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_13.Convert
{

    class InterruptCommunicationCheckParameter
    {

        /// <summary>
        /// Static-only class; the private constructor blocks instances.
        /// </summary>
        private InterruptCommunicationCheckParameter()
        {
        }

        public static MessageSetup5_2Library.IF.AppReqExtInterruptCommunicationCheckNS.AppReqExtInterruptCommunicationCheck ToReqMessage(SequenceSetupLibrary.IF.ReqInterruptCommunicationCheckNS.ReqInterruptCommunicationCheck input)
        {
            // No field is copied into the request; the message is returned with its constructor
            // defaults.
            MessageSetup5_2Library.IF.AppReqExtInterruptCommunicationCheckNS.AppReqExtInterruptCommunicationCheck reqMessage = new MessageSetup5_2Library.IF.AppReqExtInterruptCommunicationCheckNS.AppReqExtInterruptCommunicationCheck();

            return reqMessage;
        }

        public static SequenceSetupLibrary.IF.ResInterruptCommunicationCheckNS.ResInterruptCommunicationCheck ToResSdkIF(MessageSetup5_2Library.IF.AppResExtInterruptCommunicationCheckNS.AppResExtInterruptCommunicationCheck input)
        {
            // Result is the only row, so Result is the one response value this method lists for
            // copying from the message.
            string[,] paramTable = new string[,] {
                { "AppResInterruptCommunicationCheck.Result", "ResInterruptCommunicationCheck.Result" },
            };

            SequenceSetupLibrary.IF.ResInterruptCommunicationCheckNS.ResInterruptCommunicationCheck resMessage = new SequenceSetupLibrary.IF.ResInterruptCommunicationCheckNS.ResInterruptCommunicationCheck();

            new CopyValue().CopyTo(false, paramTable, input, resMessage);

            return resMessage;
        }

    }

}
