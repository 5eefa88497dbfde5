/*
 * Builds the MessageSetup5_2Library set-account-map request from the SDK request, copying
 * ApplicationRegistration, SpecialUserType and AccountMap through CopyValue.CopyTo onto a new
 * target.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_1.Convert
{
    using System;

    class SetAccountMapParameter
    {
        private SetAccountMapParameter() { }

        /// <summary>
        /// reqSetAccountMap → appReqSetAccountMap
        /// </summary>
        /// <param name="input">reqSetAccountMap</param>
        /// <returns>appReqSetAccountMap</returns>
        public static DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetAccountMapNS.AppReqExtSetAccountMap ToReqMessage(
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetAccountMapNS.ReqSetAccountMap input)
        {
            // Three rows, each pairing a library request property with the SDK property of the
            // same name. They are passed with true because the library message is the target.
            string[,] ParameterTable = new string[,]{
                            {"AppReqExtSetAccountMap.ApplicationRegistration", "ReqSetAccountMap.ApplicationRegistration"},
                            {"AppReqExtSetAccountMap.SpecialUserType", "ReqSetAccountMap.SpecialUserType"},
                            {"AppReqExtSetAccountMap.AccountMap", "ReqSetAccountMap.AccountMap"},
                        };

            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetAccountMapNS.AppReqExtSetAccountMap ret;
            ret = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetAccountMapNS.AppReqExtSetAccountMap();

            var CopyValue = new CopyValue();
            CopyValue.CopyTo(true, ParameterTable, input, ret);

            return ret;
        }
    }
}
