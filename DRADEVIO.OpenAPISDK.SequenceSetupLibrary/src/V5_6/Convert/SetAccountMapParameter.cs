/*
 * Builds the internal set-account-map message from the public request by copying
 * ApplicationRegistration, SpecialUserType and AccountMap through a path table and
 * CopyValue.CopyTo. The class is stateless.
 */
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetAccountMapNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetAccountMapNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_6.Convert
{
    class SetAccountMapParameter
    {
        private SetAccountMapParameter() { }


        public static AppReqExtSetAccountMap ToReqMessage(ReqSetAccountMap input)
        {
            string[,] dicCntrl = new string[,]
            {
                { "AppReqExtSetAccountMap.ApplicationRegistration", "ReqSetAccountMap.ApplicationRegistration" },
                { "AppReqExtSetAccountMap.SpecialUserType", "ReqSetAccountMap.SpecialUserType" },
                { "AppReqExtSetAccountMap.AccountMap", "ReqSetAccountMap.AccountMap" },
            };

            AppReqExtSetAccountMap output = new AppReqExtSetAccountMap();
            // true because the left-column type, AppReqExtSetAccountMap, is the object being
            // filled.
            new CopyValue().CopyTo(true, dicCntrl, input, output);


            return output;
        }
    }
}
