/*
 * Converts the interruptCommunicationCheck request and response between the SDK and 5.2 message
 * types. The request carries no fields, so only the response direction calls CopyValue.CopyTo,
 * with a one-row table and false.
 */
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtInterruptCommunicationCheckNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtInterruptCommunicationCheckNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqInterruptCommunicationCheckNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResInterruptCommunicationCheckNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_1.Convert
{
    /// <summary>
    /// A class for converting a parameter of the interruptCommunicationCheck method.
    /// </summary>
    internal class InterruptCommunicationCheckParameter
    {
        /// <summary>
        /// Private, so only the static methods are reachable.
        /// </summary>
        private InterruptCommunicationCheckParameter() { }

        /// <summary>
        /// No field of input is read; the request message is a newly constructed
        /// AppReqExtInterruptCommunicationCheck with its default values.
        /// </summary>
        public static AppReqExtInterruptCommunicationCheck ToReqMessage(ReqInterruptCommunicationCheck input)
        {
            AppReqExtInterruptCommunicationCheck output = new AppReqExtInterruptCommunicationCheck();
            return output;
        }

        public static ResInterruptCommunicationCheck ToResSdkIF(AppResExtInterruptCommunicationCheck input)
        {
            // Only Result is listed for the response.
            string[,] ParamTable = new string[,]{
                {
                    "AppResInterruptCommunicationCheck.Result",
                        "ResInterruptCommunicationCheck.Result"
                }
            };

            ResInterruptCommunicationCheck output = new ResInterruptCommunicationCheck();
            new CopyValue().CopyTo(false, ParamTable, input, output);
            return output;
        }
    }
}
