/*
 * Converts the get-icon request from SDK form to message form and converts the icon response back.
 * Each call builds a new output object and maps fields through a path table handed to CopyValue.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_12.Convert
{
    using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetIconNS;
    using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetIconNS;
    using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetIconNS;
    using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetIconNS;

    internal class GetIconParameter
    {
        private GetIconParameter() { }

        public static AppReqExtGetIcon ToReqMessage(ReqGetIcon input)
        {
            // Four request fields are mapped by name, with the AppReqExtGetIcon path in column 0
            // and the ReqGetIcon path in column 1.
            string[,] ParameterTable =
            {
                { "AppReqExtGetIcon.ApplicationRegistration", "ReqGetIcon.ApplicationRegistration" },
                { "AppReqExtGetIcon.IconType", "ReqGetIcon.IconType" },
                { "AppReqExtGetIcon.Icon", "ReqGetIcon.Icon" },
                { "AppReqExtGetIcon.ApplicationGroupingSetting", "ReqGetIcon.ApplicationGroupingSetting" }
            };

            AppReqExtGetIcon output = new AppReqExtGetIcon();

            CopyValue copy = new CopyValue();
            bool result = copy.CopyTo(true, ParameterTable, input, output);

            return output;
        }

        public static ResGetIcon ToResSdkIF(AppResExtGetIcon input)
        {
            string[,] ParameterTable =
            {
                { "AppResExtGetIcon.IconType", "ResGetIcon.IconType" },
                { "AppResExtGetIcon.Icon", "ResGetIcon.Icon" },
                { "AppResExtGetIcon.FileName", "ResGetIcon.FileName" },
                { "AppResExtGetIcon.theSignedForm", "ResGetIcon.theSignedForm" },
                { "AppResExtGetIcon.ApplicationGroupingSetting", "ResGetIcon.ApplicationGroupingSetting" }
            };

            ResGetIcon output = new ResGetIcon();

            CopyValue copy = new CopyValue();
            bool result = copy.CopyTo(false, ParameterTable, input, output);

            // FileStream has no row in the table above, so this assignment is the only step that
            // carries the response's stream to the SDK object; it runs after CopyTo, so that call
            // cannot write over it.
            output.FileStream = input.FileStream;

            return output;
        }
    }
}
