/*
 * Converts the account-map configuration request to its message form and converts the message
 * response back to the SDK type. The request carries only ApplicationRegistration. The response
 * brings back CurrencyUnit, UnitSize, DocumentSizeList, ScanAccountForm and Configuration. Each
 * method passes a name table and a new output to CopyValue.CopyTo, with true for the request and
 * false for the response.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetAccountMapConfigurationNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_1.Convert
{
#pragma warning disable 219

    internal class GetAccountMapConfigurationParameter
    {
        private GetAccountMapConfigurationParameter()
        {

        }

        public static AppReqExtGetAccountMapConfiguration ToReqMessage(ReqGetAccountMapConfiguration input)
        {
            // The SDK-side key is a literal string, not
            // typeof(ReqGetAccountMapConfiguration).Name, so it does not change if the SDK class
            // is renamed.
            string[,] translationTable = new string[,] {
                      {typeof(AppReqExtGetAccountMapConfiguration).Name + @".ApplicationRegistration",@"ReqGetAccoountMapConfiguration.ApplicationRegistration"}
            };

            AppReqExtGetAccountMapConfiguration output = new AppReqExtGetAccountMapConfiguration();

            (new CopyValue()).CopyTo(true, translationTable, input, output);
            return output;
        }

        public static ResGetAccountMapConfiguration ToResSdkIF(AppResExtGetAccountMapConfiguration input)
        {
            // Five rows with the message name first. A property that exists on both types but is
            // not listed here gives CopyTo no entry to use.
            string[,] translationTable = new string[,] { 
                          {typeof(AppResExtGetAccountMapConfiguration).Name + @".CurrencyUnit",typeof(ResGetAccountMapConfiguration).Name + @".CurrencyUnit"}
                        , {typeof(AppResExtGetAccountMapConfiguration).Name + @".UnitSize",typeof(ResGetAccountMapConfiguration).Name + @".UnitSize"}
                        , {typeof(AppResExtGetAccountMapConfiguration).Name + @".DocumentSizeList",typeof(ResGetAccountMapConfiguration).Name + @".DocumentSizeList"}
                        , {typeof(AppResExtGetAccountMapConfiguration).Name + @".ScanAccountForm",typeof(ResGetAccountMapConfiguration).Name + @".ScanAccountForm"}
                        , { typeof(AppResExtGetAccountMapConfiguration).Name + @".Configuration", typeof(ResGetAccountMapConfiguration).Name + @".Configuration" }
            };

            ResGetAccountMapConfiguration output = new ResGetAccountMapConfiguration();

            (new CopyValue()).CopyTo(false, translationTable, input, output);
            return output;
        }
    }
#pragma warning restore 219
}
