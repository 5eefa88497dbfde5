using System;
using System.Collections.Generic;
using Req   = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetIconNS;
using ResSdk = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetIconNS;
using App = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetIconNS;
using Res = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetIconNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_5.Convert
{
    /// <summary>
    /// SDK calls the service of OpenAPI communicates by converting parameter 
    /// to the function specification.
    /// </summary>
    internal class GetIconParameter
    {

        /// <summary>
        /// The private constructor of the class.
        /// </summary>
        private GetIconParameter()
        {
        }

        /// <summary>
        /// Conversion function of a request message
        /// </summary>
        /// <param name="input">The part of the request message</param>
        /// <returns>The request message</returns>
        public static App.AppReqExtGetIcon ToReqMessage(Req.ReqGetIcon input)
        {
            // The value that frequently uses it in the application...
            string[,] parameterTable = new string[,] {
                // OutPut(application)                       Input(SDK user)
                {"AppReqExtGetIcon.ApplicationRegistration", "ReqGetIcon.ApplicationRegistration"},
                {"AppReqExtGetIcon.IconType", "ReqGetIcon.IconType"},
                {"AppReqExtGetIcon.Icon", "ReqGetIcon.Icon"},
                {"AppReqExtGetIcon.ApplicationGroupingSetting", "ReqGetIcon.ApplicationGroupingSetting"},
            };

            App.AppReqExtGetIcon output = new App.AppReqExtGetIcon();
            CopyValue elem = new CopyValue();
            // Only the four listed fields reach the request. A field added to ReqGetIcon must also
            // be added to the table, or it is silently dropped.
            elem.CopyTo(true, parameterTable, input, output);

            return output;
        }
        
        /// <summary>
        /// Conversion function of a response message
        /// </summary>
        /// <param name="input">The response message</param>
        /// <returns>A part of the response message</returns>
        public static ResSdk.ResGetIcon ToResSdkIF(Res.AppResExtGetIcon input)
        {
            // The value that frequently uses it in the application...
            string[,] parameterTable = new string[,] {
                // OutPut(SDK user)                              Input(application)
                {"AppResExtGetIcon.IconType", "ResGetIcon.IconType"},
                {"AppResExtGetIcon.Icon", "ResGetIcon.Icon"},
                {"AppResExtGetIcon.FileName", "ResGetIcon.FileName"},
                {"AppResExtGetIcon.theSignedForm", "ResGetIcon.theSignedForm"},
                {"AppResExtGetIcon.ApplicationGroupingSetting", "ResGetIcon.ApplicationGroupingSetting"},
                {"AppResExtGetIcon.IconFormat", "ResGetIcon.IconFormat"},
            };

            ResSdk.ResGetIcon output = new ResSdk.ResGetIcon();
            CopyValue elem = new CopyValue();
            // The copy covers only the names in the table. FileStream is not among them, so it has
            // to be moved separately below.
            elem.CopyTo(false, parameterTable, input, output);
            // The stream reference is assigned as it is, so the SDK result and the device response
            // share the same stream object. Code that reads or closes it through one object
            // affects the other.
            output.FileStream = input.FileStream;

            return output;
        }
    }
}
