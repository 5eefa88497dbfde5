/*
 * Converts the account-map request and response. The request maps ApplicationRegistration and
 * SpecialUserType from the SDK object to the message. The response maps Result, SpecialUserType
 * and AccountMap back to the SDK object, so SpecialUserType is mapped in both directions.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetAccountMapNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetAccountMapNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetAccountMapNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetAccountMapNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_1.Convert
{
#pragma warning disable 219

    internal class GetAccountMapParameter
    {
        private GetAccountMapParameter()
        {

        }

        public static AppReqExtGetAccountMap ToReqMessage(ReqGetAccountMap input)
        {
            // Two rows, message name first, copied with the request flag true.
            string[,] translationTable = new string[,] { 
                      {typeof(AppReqExtGetAccountMap).Name + @".ApplicationRegistration",typeof(ReqGetAccountMap).Name + @".ApplicationRegistration"}
                    , { typeof(AppReqExtGetAccountMap).Name + @".SpecialUserType", typeof(ReqGetAccountMap).Name + @".SpecialUserType" }
            };

            AppReqExtGetAccountMap output = new AppReqExtGetAccountMap();

            (new CopyValue()).CopyTo(true, translationTable, input, output);
            return output;
        }

        public static ResGetAccountMap ToResSdkIF(AppResExtGetAccountMap input)
        {
            // Three rows copied with the flag false. The output's Result, SpecialUserType and
            // AccountMap come from the message response.
            string[,] translationTable = new string[,] { 
                      {typeof(AppResExtGetAccountMap).Name + @".Result",typeof(ResGetAccountMap).Name + @".Result"}
                    , { typeof(AppResExtGetAccountMap).Name + @".SpecialUserType", typeof(ResGetAccountMap).Name + @".SpecialUserType" }
                    , {typeof(AppResExtGetAccountMap).Name + @".AccountMap",typeof(ResGetAccountMap).Name + @".AccountMap"}
            };

            ResGetAccountMap output = new ResGetAccountMap();

            (new CopyValue()).CopyTo(false, translationTable, input, output);
            return output;
        }
    }
#pragma warning restore 219
}
