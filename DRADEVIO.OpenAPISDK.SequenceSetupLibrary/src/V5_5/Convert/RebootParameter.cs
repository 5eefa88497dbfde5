using ApplReq = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtRebootNS;
using Req = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqRebootNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_5.Convert
{
    /// <summary>
    /// SDK calls the service of OpenAPI communicates by converting parameter 
    /// to the function specification.
    /// </summary>
    internal class RebootParameter
    {
        /// <summary>
        /// The private constructor of the class.
        /// </summary>
        private RebootParameter()
        {
        }

        /// <summary>
        /// Conversion function of a request message
        /// </summary>
        /// <param name="input">The part of the request message</param>
        /// <returns>The request message</returns>
        public static ApplReq.AppReqExtReboot ToReqMessage(Req.ReqReboot input)
        {
            // A reboot request carries only the application registration. The device message is
            // built from that single entry.
            string[,] parameterTable = new string[,] {
                // OutPut(application)                          Input(SDK user)
                {"AppReqExtReboot.ApplicationRegistration", "ReqReboot.ApplicationRegistration"},
            };

            ApplReq.AppReqExtReboot output = new ApplReq.AppReqExtReboot();
            CopyValue elem = new CopyValue();
            // Request direction: the value is copied from the SDK request into a new device
            // message, and nothing else is set.
            elem.CopyTo(true, parameterTable, input, output);

            return output;
        }
    }
}
