/*
 * Converts the interrupt communication check command. The request side returns a new, empty 5.2
 * message without reading its input. The response side copies a single Result row through
 * CopyValue.CopyTo, with false making the SDK object the target.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.Common;
using MessageSetup52IF = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_2.Convert
{
    /// <summary>
    /// Interrupt communication confirmation command parameter conversion class
    /// </summary>
    internal class InterruptCommunicationCheckParameter
    {
        /// <summary>
        /// Private constructor, so the class offers only its static methods.
        /// </summary>
        private InterruptCommunicationCheckParameter()
        {
            return;
        }

        /// <summary>
        /// To request message
        /// </summary>
        /// <param name="input">request command parameter</param>
        /// <returns>request message</returns>
        public static MessageSetup52IF.AppReqExtInterruptCommunicationCheckNS.AppReqExtInterruptCommunicationCheck ToReqMessage(SequenceSetupLibrary.IF.ReqInterruptCommunicationCheckNS.ReqInterruptCommunicationCheck input)
        {
            // There is no table and no CopyTo call, so the message is returned exactly as its
            // constructor leaves it, whatever the input holds.
            MessageSetup52IF.AppReqExtInterruptCommunicationCheckNS.AppReqExtInterruptCommunicationCheck ret = new MessageSetup52IF.AppReqExtInterruptCommunicationCheckNS.AppReqExtInterruptCommunicationCheck();
            return ret;
        }

        /// <summary>
        /// To response object
        /// </summary>
        /// <param name="input">response message</param>
        /// <returns>response command parameter</returns>
        public static SequenceSetupLibrary.IF.ResInterruptCommunicationCheckNS.ResInterruptCommunicationCheck ToResSdkIF(MessageSetup52IF.AppResExtInterruptCommunicationCheckNS.AppResExtInterruptCommunicationCheck input)
        {
            // One row: Result is the only value carried back into the SDK response.
            string[,] parameterTable = new string[,]
                {
                    {"AppResInterruptCommunicationCheck.Result","ResInterruptCommunicationCheck.Result"}
                };
            SequenceSetupLibrary.IF.ResInterruptCommunicationCheckNS.ResInterruptCommunicationCheck ret = new SequenceSetupLibrary.IF.ResInterruptCommunicationCheckNS.ResInterruptCommunicationCheck();
            CopyValue copy = new CopyValue();
            // false makes the new SDK response the target and the 5.2 message the source.
            copy.CopyTo(false, parameterTable, input, ret);
            return ret;
        }
    }
}
