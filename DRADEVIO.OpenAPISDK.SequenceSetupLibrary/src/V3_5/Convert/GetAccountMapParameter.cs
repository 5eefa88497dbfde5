/*
 * Maps account map reads between kit and device types. ToReqMessage copies the registration and
 * the special user type into a new request. ToResSdkIF copies the result, the special user type
 * and the account map from the device reply into a new kit response. Both use a per-call path
 * table with CopyValue.CopyTo and differ only in the direction flag.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetAccountMapNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetAccountMapNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetAccountMapNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetAccountMapNS;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_5.Convert
{
    internal class GetAccountMapParameter
    {
        #region Constructor

        private GetAccountMapParameter()
        {
        }

        #endregion Constructor

        #region Methods

        /// <summary>
        /// Builds the account map read request from the registration and the special user type.
        /// </summary>
        public static AppReqExtGetAccountMap ToReqMessage( ReqGetAccountMap input )
        {
            // With two rows, the registration and the special user type are the only request
            // fields that get set.
            string[,] ParameterTable = new string[,]
            {
                {"AppReqExtGetAccountMap.ApplicationRegistration", "ReqGetAccountMap.ApplicationRegistration"},
                {"AppReqExtGetAccountMap.SpecialUserType", "ReqGetAccountMap.SpecialUserType"}
             };

            AppReqExtGetAccountMap AppReqExtGetAccountMap = new AppReqExtGetAccountMap();

            CopyValue oCopyValue = new CopyValue();

            // True for the request direction, from the kit request into the device message.
            oCopyValue.CopyTo( true, ParameterTable, input, AppReqExtGetAccountMap );

            return AppReqExtGetAccountMap;
        }

        /// <summary>
        /// Converts the account map response; the result, the special user type and the map itself
        /// are copied.
        /// </summary>
        public static ResGetAccountMap ToResSdkIF( AppResExtGetAccountMap input )
        {
            // Result is copied alongside the data, so the kit response also carries the device's
            // result.
            string[,] ParameterTable = new string[,]
            {
                {"AppResExtGetAccountMap.Result", "ResGetAccountMap.Result"},
                {"AppResExtGetAccountMap.SpecialUserType", "ResGetAccountMap.SpecialUserType"},
                {"AppResExtGetAccountMap.AccountMap", "ResGetAccountMap.AccountMap"}
            };

            ResGetAccountMap ResGetAccountMap = new ResGetAccountMap();

            CopyValue oCopyValue = new CopyValue();

            // False for the response direction; any property without a row keeps its default.
            oCopyValue.CopyTo( false, ParameterTable, input, ResGetAccountMap );

            // Returns the kit response that CopyTo filled.
            return ResGetAccountMap;
        }


        #endregion Methods
    }
}
