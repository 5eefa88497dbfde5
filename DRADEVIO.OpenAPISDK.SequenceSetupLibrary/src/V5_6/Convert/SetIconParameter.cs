/*
 * Converts the set-icon request from the public SDK type into the internal message. Seven fields,
 * covering the icon kinds, file name and signed form, are copied by path table through
 * CopyValue.CopyTo, and the file stream is assigned directly.
 */
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetIconNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetIconNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_6.Convert
{
    class SetIconParameter
    {
        private SetIconParameter() { }


        public static AppReqExtSetIcon ToReqMessage(ReqSetIcon input)
        {
            string[,] dicCntrl = new string[,]
            {
                { "AppReqExtSetIcon.ApplicationRegistration", "ReqSetIcon.ApplicationRegistration" },
                { "AppReqExtSetIcon.IconType", "ReqSetIcon.IconType" },
                { "AppReqExtSetIcon.ApplicationLogoIcon", "ReqSetIcon.ApplicationLogoIcon" },
                { "AppReqExtSetIcon.CommonIcon", "ReqSetIcon.CommonIcon" },
                { "AppReqExtSetIcon.FileName", "ReqSetIcon.FileName" },
                { "AppReqExtSetIcon.theSignedForm", "ReqSetIcon.theSignedForm" },
                { "AppReqExtSetIcon.GroupIcon", "ReqSetIcon.GroupIcon" },
            };

            AppReqExtSetIcon output = new AppReqExtSetIcon();
            new CopyValue().CopyTo(true, dicCntrl, input, output);

            // FileStream is outside the table, so this assignment after the table copy is what
            // carries it across.
            output.FileStream = input.FileStream;

            return output;
        }
    }
}
