/*
 * Builds the outgoing account map write message from an SDK request by copying three named fields
 * into a new message through CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetAccountMapNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetAccountMapNS;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_5.Convert
{
    internal class SetAccountMapParameter
    {
        #region Constructor

        /// <summary>
        /// Private; callers use the static ToReqMessage.
        /// </summary>
        private SetAccountMapParameter()
        {
        }

        #endregion Constructor

        #region Methods

        /// <summary>
        /// Builds the account map write request from the registration, special user type and the
        /// map to store.
        /// </summary>
        public static AppReqExtSetAccountMap ToReqMessage( ReqSetAccountMap input )
        {
            // The left column is the message field and the right column is the request field it is
            // filled from; fields without a row keep the new message's defaults.
            string[,] ParameterTable = new string[,]
            {
                {"AppReqExtSetAccountMap.ApplicationRegistration", "ReqSetAccountMap.ApplicationRegistration"},
                {"AppReqExtSetAccountMap.SpecialUserType", "ReqSetAccountMap.SpecialUserType"},
                {"AppReqExtSetAccountMap.AccountMap", "ReqSetAccountMap.AccountMap"}
            };

            AppReqExtSetAccountMap AppReqExtSetAccountMap = new AppReqExtSetAccountMap();

            CopyValue oCopyValue = new CopyValue();

            // Passed as true because the message being filled is the one named in the left column.
            oCopyValue.CopyTo( true, ParameterTable, input, AppReqExtSetAccountMap );

            return AppReqExtSetAccountMap;
        }


        #endregion Methods
    }
}
