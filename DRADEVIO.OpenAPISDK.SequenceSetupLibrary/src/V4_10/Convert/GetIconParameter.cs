/*
 * Converts the icon-retrieval request to its message form, and the message response back to the
 * SDK response. Each direction does a table-driven CopyValue copy into a freshly created object.
 * On the response side, FileStream has no table row and is set by a direct assignment after the
 * table copy.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetIconNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetIconNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetIconNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetIconNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_10.Convert
{
    class GetIconParameter
    {
        private GetIconParameter() { }

        public static AppReqExtGetIcon ToReqMessage(ReqGetIcon input)
        {
            // Four request fields are mapped by matching names, including
            // ApplicationGroupingSetting.
            string[,] ParameterTable = {
                { "AppReqExtGetIcon.ApplicationRegistration", "ReqGetIcon.ApplicationRegistration" },
                { "AppReqExtGetIcon.IconType", "ReqGetIcon.IconType" },
                { "AppReqExtGetIcon.Icon", "ReqGetIcon.Icon" },
                { "AppReqExtGetIcon.ApplicationGroupingSetting", "ReqGetIcon.ApplicationGroupingSetting" }
            };

            AppReqExtGetIcon output = new AppReqExtGetIcon();
            new CopyValue().CopyTo(true, ParameterTable, input, output);

            return output;
        }

        public static ResGetIcon ToResSdkIF(AppResExtGetIcon input)
        {
            // The table lists IconType, Icon, FileName, theSignedForm and
            // ApplicationGroupingSetting but not FileStream, which the method sets itself below.
            string[,] ParameterTable = {
                { "AppResExtGetIcon.IconType", "ResGetIcon.IconType" },
                { "AppResExtGetIcon.Icon", "ResGetIcon.Icon" },
                { "AppResExtGetIcon.FileName", "ResGetIcon.FileName" },
                { "AppResExtGetIcon.theSignedForm", "ResGetIcon.theSignedForm" },
                { "AppResExtGetIcon.ApplicationGroupingSetting", "ResGetIcon.ApplicationGroupingSetting" }
            };
            // Realize specially due to changing case with file name
            ResGetIcon output = new ResGetIcon();
            new CopyValue().CopyTo(false, ParameterTable, input, output);

            // This runs after CopyTo, so the output's FileStream is taken straight from the input
            // rather than through the table.
            output.FileStream = input.FileStream;

            return output;
        }

    }
}
