using System;
using System.Collections.Generic;
using Req = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetIconNS;
using ApplReq = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetIconNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_5.Convert
{
    /// <summary>
    /// SDK calls the service of OpenAPI communicates by converting parameter 
    /// to the function specification.
    /// </summary>
    internal class SetIconParameter
    {

        /// <summary>
        /// The private constructor of the class.
        /// </summary>
        private SetIconParameter()
        {
        }

        /// <summary>
        /// Conversion function of a request message
        /// </summary>
        /// <param name="input">The part of the request message</param>
        /// <returns>The request message</returns>
        public static ApplReq.AppReqExtSetIcon ToReqMessage(Req.ReqSetIcon input)
        {
            // The value that frequently uses it in the application...
            string[,] parameterTable = new string[,] {
                // OutPut(application)                          Input(SDK user)
                {"AppReqExtSetIcon.ApplicationRegistration", "ReqSetIcon.ApplicationRegistration"},
                {"AppReqExtSetIcon.IconType", "ReqSetIcon.IconType"},
                {"AppReqExtSetIcon.ApplicationLogoIcon", "ReqSetIcon.ApplicationLogoIcon"},
                {"AppReqExtSetIcon.CommonIcon", "ReqSetIcon.CommonIcon"},
                {"AppReqExtSetIcon.FileName", "ReqSetIcon.FileName"},
                {"AppReqExtSetIcon.theSignedForm", "ReqSetIcon.theSignedForm"},
                {"AppReqExtSetIcon.GroupIcon", "ReqSetIcon.GroupIcon"},
            };

            ApplReq.AppReqExtSetIcon output = new ApplReq.AppReqExtSetIcon();
            CopyValue elem = new CopyValue();
            elem.CopyTo(true, parameterTable, input, output);
            // FileStream is assigned as a shared reference because the table does not copy it.
            // Closing the stream through either object affects both.
            output.FileStream = input.FileStream;

            return output;
        }
    }
}
