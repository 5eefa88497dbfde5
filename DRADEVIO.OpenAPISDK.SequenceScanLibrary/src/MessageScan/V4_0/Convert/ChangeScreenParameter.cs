using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.AppReqExtChangeScreenNS;
using SYVONIA = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_0.Convert
{
    /// <summary>
    /// Parameter conversion for ChangeScreen
    /// </summary>
    class ChangeScreenParameter
    {
        /// <summary>
        /// Disables the initialization.
        /// </summary>
        private ChangeScreenParameter()
        {
        }

        /// <summary>
        /// Convert OpenAPI request message to info
        /// </summary>
        /// <param name="input">OpenAPI request message</param>
        /// <returns>request message to be sent to MFP</returns>
        public static AppReqExtChangeScreen ToReqMessage(SYVONIA.ReqChangeScreenNS.ReqChangeScreen input)
        {
            // Each row pairs a message path with the SDK request path it is copied from. Only
            // ApplicationRegistration, Screen and OptionalMessageInfo are copied; any other field
            // of the request is left out of the message.
            string[,] equalTable = 
            {
                { "AppReqExtChangeScreen.ApplicationRegistration", "ReqChangeScreen.ApplicationRegistration" },
                { "AppReqExtChangeScreen.Screen", "ReqChangeScreen.Screen" },
                { "AppReqExtChangeScreen.OptionalMessageInfo", "ReqChangeScreen.OptionalMessageInfo" },
            };
            AppReqExtChangeScreen output = new AppReqExtChangeScreen();
            CopyValue copyValue = new CopyValue();
            // Copies from input into output by the path pairs in the table above. The first
            // argument is passed as true.
            copyValue.CopyTo(true, equalTable, input, output);

            return output;
        }
    }
}
