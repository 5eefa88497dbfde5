using System;
using System.Collections.Generic;
using System.Linq;

using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetAccountMapNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetAccountMapNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetAccountMapNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetAccountMapNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_12.Convert
{
    /// <summary>
    /// Parameter for GetAccountMap()
    /// </summary>
    class GetAccountMapParameter
    {
        /// <summary>
        /// Constructor of GetAccountMapParameter class
        /// </summary>
        private GetAccountMapParameter()
        {
        }

        /// <summary>
        /// <para>Convert from Request message class to input parameter class of GetAccountMap()</para>
        /// </summary>
        /// <param name="input">The Request message class</param>
        /// <returns>The input parameter class object of GetAccountMap()</returns>
        public static AppReqExtGetAccountMap ToReqMessage(ReqGetAccountMap input)
        {
            // SpecialUserType is sent along with the registration. The reply echoes a
            // SpecialUserType field, which is mapped back in ToResSdkIF.
            String[,] filter = new String[,] {
            { "AppReqExtGetAccountMap.ApplicationRegistration","ReqGetAccountMap.ApplicationRegistration" },
            { "AppReqExtGetAccountMap.SpecialUserType","ReqGetAccountMap.SpecialUserType" },
            };
            AppReqExtGetAccountMap output = new AppReqExtGetAccountMap();
            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(true, filter, input, output);
            return output;
        }

        /// <summary>
        /// <para>Convert from returned output class of GetAccountMap() to Response message class</para>
        /// </summary>
        /// <param name="input">The output class object of GetAccountMap()</param>
        /// <returns>The Response message class</returns>
        public static ResGetAccountMap ToResSdkIF(AppResExtGetAccountMap input)
        {
            // Result, SpecialUserType and AccountMap are the only reply fields passed to the
            // caller.
            String[,] filter = new String[,] {
            { "AppResExtGetAccountMap.Result","ResGetAccountMap.Result" },
            { "AppResExtGetAccountMap.SpecialUserType","ResGetAccountMap.SpecialUserType" },
            { "AppResExtGetAccountMap.AccountMap","ResGetAccountMap.AccountMap" },
            };
            ResGetAccountMap output = new ResGetAccountMap();
            CopyValue copyValue = new CopyValue();
            // The reply direction uses false.
            copyValue.CopyTo(false, filter, input, output);
            return output;
        }
    }
}
