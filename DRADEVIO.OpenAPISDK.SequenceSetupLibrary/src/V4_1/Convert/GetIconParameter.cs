/*
 * Converts a get-icon request into the message-library request, and the response back into the SDK
 * result. Each direction uses one CopyValue.CopyTo call over a local name table, with true for the
 * request and false for the response.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_1.Convert
{
    class GetIconParameter
    {
        private GetIconParameter()
        {
        }

        public static MessageSetup5_2Library.IF.AppReqExtGetIconNS.AppReqExtGetIcon ToReqMessage(IF.ReqGetIconNS.ReqGetIcon input)
        {
            // The icon appears in both the request table and the response table, together with the
            // registration and icon type on the way out.
            string[,] ParameterTable =
                new string[,]{
                                { "AppReqExtGetIcon.ApplicationRegistration", "ReqGetIcon.ApplicationRegistration"},
                                { "AppReqExtGetIcon.IconType", "ReqGetIcon.IconType"},
                                { "AppReqExtGetIcon.Icon", "ReqGetIcon.Icon"}
                            };
            MessageSetup5_2Library.IF.AppReqExtGetIconNS.AppReqExtGetIcon output = new MessageSetup5_2Library.IF.AppReqExtGetIconNS.AppReqExtGetIcon();
            new CopyValue().CopyTo(true, ParameterTable, input, output);

            return output;
        }

        public static IF.ResGetIconNS.ResGetIcon ToResSdkIF(MessageSetup5_2Library.IF.AppResExtGetIconNS.AppResExtGetIcon input)
        {
            string[,] ParameterTable =
                new string[,]{
                                { "AppResExtGetIcon.Icon", "ResGetIcon.Icon"},
                                { "AppResExtGetIcon.FileName", "ResGetIcon.FileName"},
                                { "AppResExtGetIcon.theSignedForm", "ResGetIcon.theSignedForm"}
                            };
            IF.ResGetIconNS.ResGetIcon output = new IF.ResGetIconNS.ResGetIcon();
            new CopyValue().CopyTo(false, ParameterTable, input, output);

            // FileStream is outside the table, so it is assigned directly after CopyTo, as in the
            // browser-certificate converter; without this line the result gets no stream.
            output.FileStream = input.FileStream;

            return output;
        }
    }
}
