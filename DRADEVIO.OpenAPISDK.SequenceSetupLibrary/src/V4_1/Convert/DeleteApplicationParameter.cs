/*
 * Converts a delete-application request from the SDK type into the message-library request, and
 * converts the message-library response back into the SDK result. Each method hands a table of
 * name pairs to CopyValue.CopyTo. The request direction passes true and the response direction
 * passes false. Both methods create a new output object, fill it and return it.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_1.Convert
{
    class DeleteApplicationParameter
    {
        private DeleteApplicationParameter()
        {
        }

        public static MessageSetup5_2Library.IF.AppReqExtDeleteApplicationNS.AppReqExtDeleteApplication ToReqMessage(IF.ReqDeleteApplicationNS.ReqDeleteApplication input)
        {
            // In each row the first column names the message-library member and the second names
            // the SDK member, whichever direction the copy runs.
            string[,] ParameterTable =
                new string[,]{
                                { "AppReqExtDeleteApplication.ApplicationRegistration", "ReqDeleteApplication.ApplicationRegistration"},
                            };
            MessageSetup5_2Library.IF.AppReqExtDeleteApplicationNS.AppReqExtDeleteApplication output = new MessageSetup5_2Library.IF.AppReqExtDeleteApplicationNS.AppReqExtDeleteApplication();
            new CopyValue().CopyTo(true, ParameterTable, input, output);

            return output;
        }

        public static IF.ResDeleteApplicationNS.ResDeleteApplication ToResSdkIF(MessageSetup5_2Library.IF.AppResExtDeleteApplicationNS.AppResExtDeleteApplication input)
        {
            string[,] ParameterTable =
                new string[,]{
                                { "AppResExtDeleteApplication.ApplicationRegistration", "ResDeleteApplication.ApplicationRegistration"},
                            };
            IF.ResDeleteApplicationNS.ResDeleteApplication output = new IF.ResDeleteApplicationNS.ResDeleteApplication();
            new CopyValue().CopyTo(false, ParameterTable, input, output);

            return output;
        }
    }
}
