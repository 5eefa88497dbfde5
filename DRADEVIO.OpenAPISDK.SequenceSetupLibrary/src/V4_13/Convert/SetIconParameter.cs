/*
 * Builds the MessageSetup5_2Library set-icon request from the SDK request. Seven fields go through
 * a CopyValue path table, and FileStream is assigned directly afterwards.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_13.Convert
{

    class SetIconParameter
    {

        private SetIconParameter()
        {
        }


        public static MessageSetup5_2Library.IF.AppReqExtSetIconNS.AppReqExtSetIcon ToReqMessage(
                            SequenceSetupLibrary.IF.ReqSetIconNS.ReqSetIcon input)
        {

            // The logo, common and group icons each have their own row, alongside IconType,
            // FileName and theSignedForm.
            string[,] paramTable = new string[,] {
                { "AppReqExtSetIcon.ApplicationRegistration", "ReqSetIcon.ApplicationRegistration" },
                { "AppReqExtSetIcon.IconType", "ReqSetIcon.IconType" },
                { "AppReqExtSetIcon.ApplicationLogoIcon", "ReqSetIcon.ApplicationLogoIcon" },
                { "AppReqExtSetIcon.CommonIcon", "ReqSetIcon.CommonIcon" },
                { "AppReqExtSetIcon.FileName", "ReqSetIcon.FileName" },
                { "AppReqExtSetIcon.theSignedForm", "ReqSetIcon.theSignedForm" },
                { "AppReqExtSetIcon.GroupIcon", "ReqSetIcon.GroupIcon" },
            };

            MessageSetup5_2Library.IF.AppReqExtSetIconNS.AppReqExtSetIcon reqMessage = new MessageSetup5_2Library.IF.AppReqExtSetIconNS.AppReqExtSetIcon();

            new CopyValue().CopyTo(true, paramTable, input, reqMessage);
            // FileStream has no row in the table, so it is set here from the input after the copy.
            reqMessage.FileStream = input.FileStream;

            return reqMessage;
        }
    }

}
