/*
 * Converts the SDK setIcon request into the 5.2 AppReqExtSetIcon message. CopyValue.CopyTo with
 * true fills the seven fields named in the table, then FileStream is assigned directly.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetIconNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetIconNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_1.Convert
{
    /// <summary>
    /// A class for converting a parameter of the setIcon method.
    /// </summary>
    internal class SetIconParameter
    {
        private SetIconParameter() { }
        
        public static AppReqExtSetIcon ToReqMessage(ReqSetIcon input)
        {
            // The table has seven rows: ApplicationRegistration, IconType, ApplicationLogoIcon,
            // CommonIcon, FileName, theSignedForm and GroupIcon.
            string[,] ParamTable = new string[,]{
                { "AppReqExtSetIcon.ApplicationRegistration",
                    "ReqSetIcon.ApplicationRegistration" },
                { "AppReqExtSetIcon.IconType",
                    "ReqSetIcon.IconType" },
                { "AppReqExtSetIcon.ApplicationLogoIcon",
                    "ReqSetIcon.ApplicationLogoIcon" },
                { "AppReqExtSetIcon.CommonIcon",
                    "ReqSetIcon.CommonIcon" },
                { "AppReqExtSetIcon.FileName",
                    "ReqSetIcon.FileName" },
                { "AppReqExtSetIcon.theSignedForm",
                    "ReqSetIcon.theSignedForm" },
                { "AppReqExtSetIcon.GroupIcon",
                    "ReqSetIcon.GroupIcon" }
            };
            AppReqExtSetIcon output = new AppReqExtSetIcon();
            new CopyValue().CopyTo(true, ParamTable, input, output);
            // Done after CopyTo because FileStream has no table row.
            output.FileStream = input.FileStream;
            return output;
        }
    }
}
