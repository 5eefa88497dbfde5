/*
 * Converts confirm messages in both directions between the SDK interface types and the message
 * module types. Each static method builds a two-column table pairing a message-type field path
 * with an SDK-type field path. It then creates an empty target and lets CopyValue.CopyTo fill it
 * from the input, with the flag true for requests going to the message module and false for
 * responses coming back.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.AppReqExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.AppResExtConfirmNS;
using SEQ = DRADEVIO.OpenAPISDK.SequenceScanLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_0.Convert
{
    class ConfirmParameter
    {
        public ConfirmParameter()
        {

        }

        /// <summary>
        /// Type conversion SDK interface to message module data type
        /// </summary>
        public static AppReqExtConfirm ToReqMessage(SEQ.IF.ReqConfirmNS.ReqConfirm input)
        {
            string[,] defaultValues = {
                    {"AppReqExtConfirm.Session", "ReqConfirm.Session"},
                    {"AppReqExtConfirm.ApplicationRegistration", "ReqConfirm.ApplicationRegistration"},
                    {"AppReqExtConfirm.Item", "ReqConfirmNS.Item"}
                };

            AppReqExtConfirm retValue = new AppReqExtConfirm();
            new CopyValue().CopyTo(true, defaultValues, input, retValue);
            return retValue;
        }

        /// <summary>
        /// Type conversion message module data type to SDK interface
        /// </summary>
        public static SEQ.IF.ResConfirmNS.ResConfirm ToResSdkIF(AppResExtConfirm input)
        {
            string[,] defaultValues = {
                {"AppResExtConfirm.Result", "ResConfirm.Result"},
                {"AppResExtConfirm.Item", "ResConfirm.Item"},
            };

            SEQ.IF.ResConfirmNS.ResConfirm retValue = new SEQ.IF.ResConfirmNS.ResConfirm();
            // Only the result and item paths are mapped back, and the false flag marks the
            // message-to-SDK direction.
            new CopyValue().CopyTo(false, defaultValues, input, retValue);
            return retValue;
        }
    }
}
