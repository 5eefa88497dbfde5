using System;
using System.Collections.Generic;
using System.Linq;

using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetAccountMapConfigurationNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_12.Convert
{
    /// <summary>
    /// Parameter for GetAccountMapConfiguration()
    /// </summary>
    class GetAccountMapConfigurationParameter
    {
        /// <summary>
        /// Constructor of GetAccountMapConfigurationParameter class
        /// </summary>
        private GetAccountMapConfigurationParameter()
        {
        }

        /// <summary>
        /// <para>Convert from Request message class to input parameter class of GetAccountMapConfiguration()</para>
        /// </summary>
        /// <param name="input">The Request message class</param>
        /// <returns>The input parameter class object of GetAccountMapConfiguration()</returns>
        public static AppReqExtGetAccountMapConfiguration ToReqMessage(ReqGetAccountMapConfiguration input)
        {
            // The request carries only ApplicationRegistration, which selects whose account-map
            // configuration is read.
            String[,] filter = new String[,] {
            { "AppReqExtGetAccountMapConfiguration.ApplicationRegistration","ReqGetAccoountMapConfiguration.ApplicationRegistration" },
            };
            AppReqExtGetAccountMapConfiguration output = new AppReqExtGetAccountMapConfiguration();
            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(true, filter, input, output);
            return output;
        }

        /// <summary>
        /// <para>Convert from returned output class of GetAccountMapConfiguration() to Response message class</para>
        /// </summary>
        /// <param name="input">The output class object of GetAccountMapConfiguration()</param>
        /// <returns>The Response message class</returns>
        public static ResGetAccountMapConfiguration ToResSdkIF(AppResExtGetAccountMapConfiguration input)
        {
            // Five configuration fields are carried back to the caller. The caller sees only the
            // fields that have rows here.
            String[,] filter = new String[,] {
            { "AppResExtGetAccountMapConfiguration.CurrencyUnit","ResGetAccountMapConfiguration.CurrencyUnit" },
            { "AppResExtGetAccountMapConfiguration.UnitSize","ResGetAccountMapConfiguration.UnitSize" },
            { "AppResExtGetAccountMapConfiguration.DocumentSizeList","ResGetAccountMapConfiguration.DocumentSizeList" },
            { "AppResExtGetAccountMapConfiguration.ScanAccountForm","ResGetAccountMapConfiguration.ScanAccountForm" },
            { "AppResExtGetAccountMapConfiguration.Configuration","ResGetAccountMapConfiguration.Configuration" },
            };
            ResGetAccountMapConfiguration output = new ResGetAccountMapConfiguration();
            CopyValue copyValue = new CopyValue();
            // The flag is false for the reply direction.
            copyValue.CopyTo(false, filter, input, output);
            return output;
        }
    }
}
