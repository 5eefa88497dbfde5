/*
 * Converts the get-application-list response message into the SDK response type. The one static
 * method maps ApplicationRegistrationList through a one-row path table and has CopyValue.CopyTo
 * fill a new SDK object. This file has no request conversion.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_7.Convert
{
    class GetApplicationListParameter
    {
        private GetApplicationListParameter() { }

        /// <summary>
        /// SDKIFへ変換
        /// </summary>
        /// <param name="input">Resメッセージ</param>
        /// <returns>SDKIF</returns>
        public static SequenceSetupLibrary.IF.ResGetApplicationListNS.ResGetApplicationList 
            ToResSdkIF(MessageSetup5_2Library.IF.AppResExtGetApplicationListNS.AppResExtGetApplicationList input)
        {
            string[,] ParameterTable =
            {
                { "AppResExtGetApplicationList.ApplicationRegistrationList", "ResGetApplicationList.ApplicationRegistrationList" },
            };

            SequenceSetupLibrary.IF.ResGetApplicationListNS.ResGetApplicationList sdkOutIF =
                new SequenceSetupLibrary.IF.ResGetApplicationListNS.ResGetApplicationList();
            CopyValue copyValue = new CopyValue();
            // The whole list is named as a single path, so its entries get no rows of their own in
            // the table.
            copyValue.CopyTo(false, ParameterTable, input, sdkOutIF);
            return sdkOutIF;
        }

    }
}
