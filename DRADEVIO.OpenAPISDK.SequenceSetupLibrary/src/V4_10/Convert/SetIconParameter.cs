/*
 * Builds the message request that sets an icon from the SDK request. Seven fields, from
 * ApplicationRegistration to GroupIcon, go through a CopyValue table into a new object. FileStream
 * has no table row and is assigned directly afterwards.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetIconNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetIconNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_10.Convert
{
    class SetIconParameter
    {
        private SetIconParameter() { }

        public static AppReqExtSetIcon ToReqMessage(ReqSetIcon input)
        {
            string[,] ParameterTable = {
                { "AppReqExtSetIcon.ApplicationRegistration", "ReqSetIcon.ApplicationRegistration" },
                { "AppReqExtSetIcon.IconType", "ReqSetIcon.IconType" },
                { "AppReqExtSetIcon.ApplicationLogoIcon", "ReqSetIcon.ApplicationLogoIcon" },
                { "AppReqExtSetIcon.CommonIcon", "ReqSetIcon.CommonIcon" },
                { "AppReqExtSetIcon.FileName", "ReqSetIcon.FileName" },
                { "AppReqExtSetIcon.theSignedForm", "ReqSetIcon.theSignedForm" },
                { "AppReqExtSetIcon.GroupIcon", "ReqSetIcon.GroupIcon" },
            };
            // The ResSetIcon parameter does not exist

            AppReqExtSetIcon output = new AppReqExtSetIcon();
            new CopyValue().CopyTo(true, ParameterTable, input, output);

            // This runs after CopyTo, so the stream value set here is the one the message carries.
            output.FileStream = input.FileStream;

            return output;
        }

    }
}
