/*
 * Converts the get-icon request and response between the SDK types and the MessageSetup5_2Library
 * message types, using CopyValue path tables with the message path first and the SDK path second.
 * The response conversion also carries FileStream across by direct assignment after the table
 * copy.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_13.Convert
{

    class GetIconParameter
    {

        /// <summary>
        /// Instances cannot be created; use the static methods.
        /// </summary>
        private GetIconParameter()
        {
        }

        public static MessageSetup5_2Library.IF.AppReqExtGetIconNS.AppReqExtGetIcon ToReqMessage(
                        SequenceSetupLibrary.IF.ReqGetIconNS.ReqGetIcon input)
        {
            // Each row pairs the message field with the SDK field of the same name.
            string[,] paramTable = new string[,] {
            { "AppReqExtGetIcon.ApplicationRegistration", "ReqGetIcon.ApplicationRegistration" },
            { "AppReqExtGetIcon.IconType", "ReqGetIcon.IconType" },
            { "AppReqExtGetIcon.Icon", "ReqGetIcon.Icon" },
            { "AppReqExtGetIcon.ApplicationGroupingSetting", "ReqGetIcon.ApplicationGroupingSetting" },
            };

            MessageSetup5_2Library.IF.AppReqExtGetIconNS.AppReqExtGetIcon reqMessage = new MessageSetup5_2Library.IF.AppReqExtGetIconNS.AppReqExtGetIcon();

            new CopyValue().CopyTo(true, paramTable, input, reqMessage);

            return reqMessage;
        }

        public static SequenceSetupLibrary.IF.ResGetIconNS.ResGetIcon ToResSdkIF(
                        MessageSetup5_2Library.IF.AppResExtGetIconNS.AppResExtGetIcon input)
        {
            // FileStream has no row in this table; it is handled separately below.
            string[,] paramTable = new string[,] {
                { "AppResExtGetIcon.IconType", "ResGetIcon.IconType" },
                { "AppResExtGetIcon.Icon", "ResGetIcon.Icon" },
                { "AppResExtGetIcon.FileName", "ResGetIcon.FileName" },
                { "AppResExtGetIcon.theSignedForm", "ResGetIcon.theSignedForm" },
                { "AppResExtGetIcon.ApplicationGroupingSetting", "ResGetIcon.ApplicationGroupingSetting" }
            };
            SequenceSetupLibrary.IF.ResGetIconNS.ResGetIcon resMessage =
                                    new SequenceSetupLibrary.IF.ResGetIconNS.ResGetIcon();


            new CopyValue().CopyTo(false, paramTable, input, resMessage);

            // FileStream is set directly after the table copy, so the response ends up with this
            // value.
            resMessage.FileStream = input.FileStream;

            return resMessage;
        }

    }

}
