/*
 * Builds the SDK application-list result from the message-library get-application-list response. A
 * single table row maps the registration list, and CopyValue.CopyTo runs with the response flag
 * false before the new result is returned.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_1.Convert
{
    class GetApplicationListParameter
    {
        private GetApplicationListParameter()
        {
        }

        public static IF.ResGetApplicationListNS.ResGetApplicationList ToResSdkIF(MessageSetup5_2Library.IF.AppResExtGetApplicationListNS.AppResExtGetApplicationList input)
        {
            string[,] ParameterTable =
                new string[,]{
                                { "AppResExtGetApplicationList.ApplicationRegistrationList", "ResGetApplicationList.ApplicationRegistrationList"}
                            };
            IF.ResGetApplicationListNS.ResGetApplicationList output = new IF.ResGetApplicationListNS.ResGetApplicationList();

            new CopyValue().CopyTo(false, ParameterTable, input, output);

            return output;

        }

    }
}
