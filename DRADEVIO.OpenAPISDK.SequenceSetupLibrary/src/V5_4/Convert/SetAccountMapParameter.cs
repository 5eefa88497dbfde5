/*
 * Turns an SDK set-account-map request into a new device message through a single table-driven
 * copy.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetAccountMapNS;
using MSG = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetAccountMapNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_4.Convert
{
    /// <summary>
    /// Converts a set-account-map request: the registration, the special user type and the map
    /// itself.
    /// </summary>
    internal class SetAccountMapParameter
    {
        private SetAccountMapParameter() { }
        public static MSG.AppReqExtSetAccountMap ToReqMessage(ReqSetAccountMap input)
        {
            // Each member to be sent needs its own row here, because only listed paths are copied;
            // the right-hand prefix ReqSetAccountMap names the SDK type.
            string[,] ParameterTable = {
                {"AppReqExtSetAccountMap.ApplicationRegistration","ReqSetAccountMap.ApplicationRegistration"}
                , {"AppReqExtSetAccountMap.SpecialUserType","ReqSetAccountMap.SpecialUserType"}
                , {"AppReqExtSetAccountMap.AccountMap","ReqSetAccountMap.AccountMap"}
                };
            // A fresh message is created on each call, so separate requests never share an output
            // object.
            MSG.AppReqExtSetAccountMap output = new MSG.AppReqExtSetAccountMap();
            CopyValue cValue = new CopyValue();

            cValue.CopyTo(true, ParameterTable, input, output);
            return output;
        }
    }
}
