/*
 * Converts confirm messages in both directions between the SDK types and the message-layer types
 * by handing a name-pair table to CopyValue.CopyTo. ToResSdkIF copies Result and Item from a
 * response into a new ResConfirm. ToReqMessage copies Session, ApplicationRegistration and Item
 * from an SDK request into a new AppReqExtConfirm.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtConfirmNS;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResConfirmNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_0.Convert
{
    class ConfirmParameter
    {
        private ConfirmParameter()
        { }

        // Application↓SDK
        public static ResConfirm ToResSdkIF(AppResExtConfirm input)
        {
            string[,] TRNS = new string[,] { 
                { "AppResExtConfirm.Result", "ResConfirm.Result"}, 
                { "AppResExtConfirm.Item", "ResConfirm.Item"},
                };
            ResConfirm output = new ResConfirm();
            CopyValue copyValue = new CopyValue();
            // In both tables the first column names the message-layer member and the second the
            // SDK member; the flag is false here and true in ToReqMessage, so the flag, not the
            // column order, changes with direction.
            copyValue.CopyTo(false, TRNS, input, output);
            return output;
        }
        #region V2.1 No.1

        // Application↑SDK
        public static AppReqExtConfirm ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqConfirmNS.ReqConfirm input)
        {
            string[,] TRNS = new string[,] { 
                { "AppReqExtConfirm.Session", "ReqConfirm.Session"},
                { "AppReqExtConfirm.ApplicationRegistration", "ReqConfirm.ApplicationRegistration"},
                { "AppReqExtConfirm.Item", "ReqConfirmNS.Item"}};


            AppReqExtConfirm output = new AppReqExtConfirm();
            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(true, TRNS, input, output);

            return output;
        }
        #endregion

    }
}
