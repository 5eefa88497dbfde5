using System;
using System.Collections.Generic;
using System.Linq;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF;
using DRADEVIO.OpenAPISDK.CommonLibrary;

using IF = DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF;
using RI = DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.AppReqExtChangeScreenNS;
using SI = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_8.Convert
{
    /// <summary>Provides methods to convert parameters for AppReqExtChangeScreen (request) </summary>
    internal class ChangeScreenParameter
    {
        private ChangeScreenParameter()
        {
        }

        /// <summary>Converts the AppReqExtChangeScreen (request) object from an SDK IF object to a Message Scan IF object.</summary>
        /// <param name="input">The SDK-IF-format AppReqExtChangeScreen (request) object to convert.</param>
        /// <returns>A Message Scan IF-format AppReqExtChangeScreen (request) object.</returns>
        public static RI.AppReqExtChangeScreen ToReqMessage(SI.ReqChangeScreen input)
        {
            // Each row pairs a Message Scan property path with its SDK property path; CopyValue
            // copies the values along these pairs.
            string[,] pc = new string[,] { 
					{ "AppReqExtChangeScreen.ApplicationRegistration", "ReqChangeScreen.ApplicationRegistration" }
					,{ "AppReqExtChangeScreen.Screen", "ReqChangeScreen.Screen" }
					,{ "AppReqExtChangeScreen.OptionalMessageInfo", "ReqChangeScreen.OptionalMessageInfo" }
				};

            RI.AppReqExtChangeScreen output = new RI.AppReqExtChangeScreen();

            CopyValue cv = new CopyValue();

            // Only the three paths listed in pc are copied; any other field of the request is left
            // at its default in the output.
            cv.CopyTo(true, pc, input, output);

            return output;
        }
    }
}
