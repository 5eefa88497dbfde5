/*
 * Converts the execute-connect exchange in both directions. ToReqMessage maps
 * ApplicationRegistration, ConnectionPattern and NotifyExecutionStatus from the SDK request onto
 * the message. ToResSdkIF maps Result and ConnectionResult from the message response onto the SDK
 * response. Each method hands a name table and a new output object to CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtExecuteConnectNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResExecuteConnectNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqExecuteConnectNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtExecuteConnectNS;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_1.Convert
{
#pragma warning disable 219

    internal class ExecuteConnectParameter
    {
        private ExecuteConnectParameter()
        {

        }

        public static AppReqExtExecuteConnect ToReqMessage(ReqExecuteConnect input)
        {
            // Three rows with the message name first; the true flag marks the SDK-to-message
            // direction.
            string[,] translationTable = new string[,] { 
                      {typeof(AppReqExtExecuteConnect).Name + @".ApplicationRegistration",typeof(ReqExecuteConnect).Name + @".ApplicationRegistration"}
                    , {typeof(AppReqExtExecuteConnect).Name + @".ConnectionPattern",typeof(ReqExecuteConnect).Name + @".ConnectionPattern"}
                    , {typeof(AppReqExtExecuteConnect).Name + @".NotifyExecutionStatus",typeof(ReqExecuteConnect).Name + @".NotifyExecutionStatus"}
            };

            AppReqExtExecuteConnect output = new AppReqExtExecuteConnect();

            (new CopyValue()).CopyTo(true, translationTable, input, output);
            return output;
        }

        public static ResExecuteConnect ToResSdkIF(AppResExtExecuteConnect input)
        {
            // The left column here uses the literal prefix "AppResExecuteConnect" instead of
            // typeof(AppResExtExecuteConnect).Name, so these keys do not follow a rename of the
            // message class.
            string[,] translationTable = new string[,] { 
                      {@"AppResExecuteConnect.Result",typeof(ResExecuteConnect).Name + @".Result"}
                    , {@"AppResExecuteConnect.ConnectionResult",typeof(ResExecuteConnect).Name + @".ConnectionResult"}
            };

            ResExecuteConnect output = new ResExecuteConnect();

            (new CopyValue()).CopyTo(false, translationTable, input, output);
            return output;
        }
    }
#pragma warning restore 219
}
