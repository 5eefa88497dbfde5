/*
 * Converts getIcon requests from the SDK type into the 5.2 message, and getIcon responses back
 * into the SDK type. Each direction uses its own name-pair table with CopyValue.CopyTo, passing
 * true for the request and false for the response. The response path adds one step outside the
 * table: FileStream is set by direct assignment after CopyTo has run.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetIconNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetIconNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetIconNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetIconNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_1.Convert
{
    /// <summary>
    /// A class for converting a parameter of the getIcon method.
    /// </summary>
    internal class GetIconParameter
    {
        /// <summary>
        /// Private, so only the static methods are reachable.
        /// </summary>
        private GetIconParameter() { }
        
        /// <summary>
        /// The four rows are ApplicationRegistration, IconType, Icon and
        /// ApplicationGroupingSetting, each pairing the message-side name with the SDK-side name.
        /// </summary>
        public static AppReqExtGetIcon ToReqMessage(ReqGetIcon input)
        {
            string[,] ParamTable = new string[,]{
                { "AppReqExtGetIcon.ApplicationRegistration",
                    "ReqGetIcon.ApplicationRegistration" },
                { "AppReqExtGetIcon.IconType",
                    "ReqGetIcon.IconType" },
                { "AppReqExtGetIcon.Icon",
                    "ReqGetIcon.Icon" },
                { "AppReqExtGetIcon.ApplicationGroupingSetting",
                    "ReqGetIcon.ApplicationGroupingSetting" }
            };
            AppReqExtGetIcon output = new AppReqExtGetIcon();
            new CopyValue().CopyTo(true, ParamTable, input, output);
            return output;
        }

        public static ResGetIcon ToResSdkIF(AppResExtGetIcon input)
        {
            string[,] ParamTable = new string[,]{
                { "AppResExtGetIcon.IconType",
                    "ResGetIcon.IconType"},
                { "AppResExtGetIcon.Icon",
                    "ResGetIcon.Icon"},
                { "AppResExtGetIcon.FileName",
                    "ResGetIcon.FileName"},
                { "AppResExtGetIcon.theSignedForm",
                    "ResGetIcon.theSignedForm"},
                { "AppResExtGetIcon.ApplicationGroupingSetting",
                    "ResGetIcon.ApplicationGroupingSetting" }
            };

            ResGetIcon output = new ResGetIcon();
            new CopyValue().CopyTo(false, ParamTable, input, output);
            // FileStream has no row in the table above, so it is carried over here. This runs
            // after CopyTo, so this is the value the output ends with.
            output.FileStream = input.FileStream;
            return output;
        }
    }
}
