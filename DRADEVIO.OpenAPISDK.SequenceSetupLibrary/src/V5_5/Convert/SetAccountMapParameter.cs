using System;
using System.Collections.Generic;
using ApplReq = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetAccountMapNS;
using Req     = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetAccountMapNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_5.Convert
{
    /// <summary>
    /// SDK calls the service of OpenAPI communicates by converting parameter 
    /// to the function specification.
    /// </summary>
    internal class SetAccountMapParameter
    {

        /// <summary>
        /// The private constructor of the class.
        /// </summary>
        private SetAccountMapParameter()
        {
        }

        /// <summary>
        /// Conversion function of a request message
        /// </summary>
        /// <param name="input">The part of the request message</param>
        /// <returns>The request message</returns>
        public static ApplReq.AppReqExtSetAccountMap ToReqMessage(Req.ReqSetAccountMap input)
        {
            // The value that frequently uses it in the application...
            string[,] parameterTable = new string[,] 
            {
                // OutPut(application)                          Input(SDK user)
                {"AppReqExtSetAccountMap.ApplicationRegistration", "ReqSetAccountMap.ApplicationRegistration"},
                {"AppReqExtSetAccountMap.SpecialUserType", "ReqSetAccountMap.SpecialUserType"},
                {"AppReqExtSetAccountMap.AccountMap", "ReqSetAccountMap.AccountMap"}, 
            };

            ApplReq.AppReqExtSetAccountMap output = new ApplReq.AppReqExtSetAccountMap();
            CopyValue elem = new CopyValue();
            // The three listed members are copied into a new request. Anything else on the input
            // is left out of the device message.
            elem.CopyTo(true, parameterTable, input, output);

            return output;
        }
    }
}
