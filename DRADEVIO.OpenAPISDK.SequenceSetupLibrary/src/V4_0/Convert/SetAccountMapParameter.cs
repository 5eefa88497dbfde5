/*
 * Builds an AppReqExtSetAccountMap request message from a ReqSetAccountMap. It hands CopyValue a
 * three-row table naming the application registration, the special user type and the account map,
 * and it returns the filled message.
 */
using System;
using System.Collections.Generic;

using SdkBridgeProcedure = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetAccountMapNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_0.Convert
{
    class SetAccountMapParameter
    {
        #region "Private Member"

        private SetAccountMapParameter() { }

        #endregion

        #region "Static Public Method"

        /// <summary>
        /// REQメッセージに複写
        /// </summary>
        /// <param name="input">入力元</param>
        /// <returns></returns>
        public static MessageSetup5_2Library.IF.AppReqExtSetAccountMapNS.AppReqExtSetAccountMap 
            ToReqMessage(SequenceSetupLibrary.IF.ReqSetAccountMapNS.ReqSetAccountMap input)
        {
            // Left column: the message-side path. Right column: the matching ReqSetAccountMap
            // path. The table is local, so each call builds its own copy.
            string[,] ParameterTable = 
                    {
                     {"AppReqExtSetAccountMap.ApplicationRegistration", "ReqSetAccountMap.ApplicationRegistration"},
                     {"AppReqExtSetAccountMap.SpecialUserType", "ReqSetAccountMap.SpecialUserType"},
                     {"AppReqExtSetAccountMap.AccountMap", "ReqSetAccountMap.AccountMap"}
                   };

            MessageSetup5_2Library.IF.AppReqExtSetAccountMapNS.AppReqExtSetAccountMap ret 
                = new MessageSetup5_2Library.IF.AppReqExtSetAccountMapNS.AppReqExtSetAccountMap();

            // Nothing else is set after this call, so any member not named in the table stays at
            // the message type's construction default.
            new CopyValue().CopyTo(true, ParameterTable, input, ret);

            return ret;
        }

        #endregion


    }
}
