using Req = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqInterruptCommunicationCheckNS;
using ResSdk = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResInterruptCommunicationCheckNS;
using App = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtInterruptCommunicationCheckNS;
using Res = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtInterruptCommunicationCheckNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_5.Convert
{
    /// <summary>
    /// SDK calls the service of OpenAPI communicates by converting parameter 
    /// to the function specification.
    /// </summary>
    internal class InterruptCommunicationCheckParameter
    {
        /// <summary>
        /// The private constructor of the class.
        /// </summary>
        private InterruptCommunicationCheckParameter()
        {
        }

        /// <summary>
        /// Conversion function of a request message
        /// </summary>
        /// <param name="input">The part of the request message</param>
        /// <returns>The request message</returns>
        public static App.AppReqExtInterruptCommunicationCheck ToReqMessage(Req.ReqInterruptCommunicationCheck input)
        {
            // The interrupt request carries no parameters, so the input is ignored and an empty
            // message is returned.
            App.AppReqExtInterruptCommunicationCheck output = new App.AppReqExtInterruptCommunicationCheck();
            return output;
        }

        /// <summary>
        /// Conversion function of a response message
        /// </summary>
        /// <param name="input">The response message</param>
        /// <returns>A part of the response message</returns>
        public static ResSdk.ResInterruptCommunicationCheck ToResSdkIF(Res.AppResExtInterruptCommunicationCheck input)
        {
            // The value that frequently uses it in the application...
            string[,] parameterTable = new string[,] {
                // OutPut(SDK user)                              Input(application)
                {"AppResInterruptCommunicationCheck.Result", "ResInterruptCommunicationCheck.Result"},
            };

            ResSdk.ResInterruptCommunicationCheck output = new ResSdk.ResInterruptCommunicationCheck();
            CopyValue elem = new CopyValue();
            // Only Result is copied into the SDK response. Its row name is
            // AppResInterruptCommunicationCheck, not the AppResExt form that the other tables use,
            // so the table must keep that exact spelling to stay matched.
            elem.CopyTo(false, parameterTable, input, output);

            return output;
        }
    }
}
