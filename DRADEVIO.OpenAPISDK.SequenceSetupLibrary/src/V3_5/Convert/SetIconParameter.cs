/*
 * Builds a new AppReqExtSetIcon from a ReqSetIcon: six members go through CopyValue.CopyTo by path
 * table, and then the file stream is carried over by direct assignment.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_5.Convert
{
    using System;

    internal class SetIconParameter
    {
        private SetIconParameter()
        {
        }

        public static DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetIconNS.AppReqExtSetIcon ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetIconNS.ReqSetIcon input)
        {
            string[,] KeyGroup1 = new string[,]
            {
                { "AppReqExtSetIcon.ApplicationRegistration", "ReqSetIcon.ApplicationRegistration" },
                { "AppReqExtSetIcon.IconType", "ReqSetIcon.IconType" },
                { "AppReqExtSetIcon.ApplicationLogoIcon", "ReqSetIcon.ApplicationLogoIcon" },
                { "AppReqExtSetIcon.CommonIcon", "ReqSetIcon.CommonIcon" },
                { "AppReqExtSetIcon.FileName", "ReqSetIcon.FileName" },
                { "AppReqExtSetIcon.theSignedForm", "ReqSetIcon.theSignedForm" },
            };

            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetIconNS.AppReqExtSetIcon ret = new MessageSetup5_2Library.IF.AppReqExtSetIconNS.AppReqExtSetIcon();

            CopyValue cv = new CopyValue();
            cv.CopyTo(true, KeyGroup1, input, ret);

            // FileStream has no row in the table and is assigned after CopyTo, so the returned
            // message holds the same value the input holds.
            ret.FileStream = input.FileStream;

            return ret;
        }
    }
}
