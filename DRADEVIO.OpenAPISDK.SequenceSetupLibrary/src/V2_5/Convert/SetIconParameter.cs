/*
 * Builds the icon message from an icon request. Six fields, including the signed form, go through
 * CopyValue.CopyTo with a path table. FileStream is then set by plain assignment before the new
 * message is returned.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_5.Convert
{
    using System;
    using DRADEVIO.OpenAPISDK.SequenceSetupLibrary;

    internal class SetIconParameter
    {
        private SetIconParameter() { }

        public static DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetIconNS.AppReqExtSetIcon ToReqMessage(IF.ReqSetIconNS.ReqSetIcon input)
        {
            string[,] aryItemName =
            {
                {"AppReqExtSetIcon.ApplicationRegistration", "ReqSetIcon.ApplicationRegistration"},
                {"AppReqExtSetIcon.IconType", "ReqSetIcon.IconType"},
                {"AppReqExtSetIcon.ApplicationLogoIcon", "ReqSetIcon.ApplicationLogoIcon"},
                {"AppReqExtSetIcon.CommonIcon", "ReqSetIcon.CommonIcon"},
                {"AppReqExtSetIcon.FileName", "ReqSetIcon.FileName"},
                {"AppReqExtSetIcon.theSignedForm", "ReqSetIcon.theSignedForm"},
            };

            MessageSetup5_2Library.IF.AppReqExtSetIconNS.AppReqExtSetIcon output = new MessageSetup5_2Library.IF.AppReqExtSetIconNS.AppReqExtSetIcon();

            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(true, aryItemName, input, output);

            // FileStream has no row in the table, so it is carried over by direct assignment, and
            // the message ends up holding the same value that the request holds.
            output.FileStream = input.FileStream;

            return output;
        }
    }
}
