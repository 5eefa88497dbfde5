/*
 * Converts an SDK set-icon request into the message-library request. A seven-row path table copies
 * the registration, icon type, the logo, common and group icons, the file name and the signed
 * form, and the file stream is then assigned directly.
 */
using System;

using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetIconNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetIconNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_5.Convert
{
    class SetIconParameter
    {
        private SetIconParameter()
        {
        }

        public static AppReqExtSetIcon ToReqMessage(ReqSetIcon input)
        {
            string[,] ParameterTable = {
                { "AppReqExtSetIcon.ApplicationRegistration", "ReqSetIcon.ApplicationRegistration" },
                { "AppReqExtSetIcon.IconType", "ReqSetIcon.IconType" },
                { "AppReqExtSetIcon.ApplicationLogoIcon", "ReqSetIcon.ApplicationLogoIcon" },
                { "AppReqExtSetIcon.CommonIcon", "ReqSetIcon.CommonIcon" },
                { "AppReqExtSetIcon.FileName", "ReqSetIcon.FileName" },
                { "AppReqExtSetIcon.theSignedForm", "ReqSetIcon.theSignedForm" },
                { "AppReqExtSetIcon.GroupIcon", "ReqSetIcon.GroupIcon" }
            };

            AppReqExtSetIcon Output = new AppReqExtSetIcon();

            new CopyValue().CopyTo(true, ParameterTable, input, Output);
            // FileStream has no table row, so this assignment is the only way it reaches the
            // output.
            Output.FileStream = input.FileStream;

            return Output;
        }
    }
}
