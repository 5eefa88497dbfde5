/*
 * Converts the SDK setAccountMap request into the 5.2 AppReqExtSetAccountMap message, passing a
 * three-row table with true to CopyValue.CopyTo.
 */
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetAccountMapNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetAccountMapNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_1.Convert
{
    /// <summary>
    /// A class for converting a parameter of the setAccountMap method.
    /// </summary>
    internal class SetAccountMapParameter
    {
        private SetAccountMapParameter() { }
        
        public static AppReqExtSetAccountMap ToReqMessage(ReqSetAccountMap input)
        {
            // ApplicationRegistration, SpecialUserType and AccountMap are listed. A field added to
            // either type needs a row here to appear in the table.
            string[,] ParamTable = new string[,]{
                { "AppReqExtSetAccountMap.ApplicationRegistration",
                    "ReqSetAccountMap.ApplicationRegistration" },
                { "AppReqExtSetAccountMap.SpecialUserType",
                    "ReqSetAccountMap.SpecialUserType" },
                { "AppReqExtSetAccountMap.AccountMap",
                    "ReqSetAccountMap.AccountMap" }
            };
            AppReqExtSetAccountMap output = new AppReqExtSetAccountMap();
            new CopyValue().CopyTo(true, ParamTable, input, output);
            return output;
        }
    }
}
