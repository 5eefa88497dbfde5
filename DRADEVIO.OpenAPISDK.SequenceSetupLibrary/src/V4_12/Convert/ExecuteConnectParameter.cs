using System;
using System.Collections.Generic;
using System.Linq;

using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtExecuteConnectNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtExecuteConnectNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqExecuteConnectNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResExecuteConnectNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_12.Convert
{
    /// <summary>
    /// Parameter for ExecuteConnect()
    /// </summary>
    class ExecuteConnectParameter
    {
        /// <summary>
        /// Constructor of ExecuteConnectParameter class
        /// </summary>
        private ExecuteConnectParameter()
        {
        }

        /// <summary>
        /// <para>Convert from Request message class to input parameter class of ExecuteConnect()</para>
        /// </summary>
        /// <param name="input">The Request message class</param>
        /// <returns>The input parameter class object of ExecuteConnect()</returns>
        public static AppReqExtExecuteConnect ToReqMessage(ReqExecuteConnect input)
        {
            // The three connect settings are copied together. NotifyExecutionStatus is passed
            // through as given and is not checked here.
            String[,] filter = new String[,] {
            { "AppReqExtExecuteConnect.ApplicationRegistration","ReqExecuteConnect.ApplicationRegistration" },
            { "AppReqExtExecuteConnect.ConnectionPattern","ReqExecuteConnect.ConnectionPattern" },
            { "AppReqExtExecuteConnect.NotifyExecutionStatus","ReqExecuteConnect.NotifyExecutionStatus" },
            };
            AppReqExtExecuteConnect output = new AppReqExtExecuteConnect();
            CopyValue copyValue = new CopyValue();
            // This is the request direction, so the flag is true.
            copyValue.CopyTo(true, filter, input, output);
            return output;
        }

        /// <summary>
        /// <para>Convert from returned output class of ExecuteConnect() to Response message class</para>
        /// </summary>
        /// <param name="input">The output class object of ExecuteConnect()</param>
        /// <returns>The Response message class</returns>
        public static ResExecuteConnect ToResSdkIF(AppResExtExecuteConnect input)
        {
            // Only Result and ConnectionResult are mapped. Any other field on the device reply is
            // dropped.
            String[,] filter = new String[,] {
            { "AppResExecuteConnect.Result","ResExecuteConnect.Result" },
            { "AppResExecuteConnect.ConnectionResult","ResExecuteConnect.ConnectionResult" },
            };
            ResExecuteConnect output = new ResExecuteConnect();
            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(false, filter, input, output);
            return output;
        }
    }
}
