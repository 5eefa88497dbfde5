/*
 * Maps confirm data in both directions between SDK interface types and message-layer types, using
 * CopyValue with a table of matching member paths. The response direction builds a new ResConfirm
 * from an AppResExtConfirm, and the request direction builds a new AppReqExtConfirm from a
 * ReqConfirm.
 */
using System;

using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResConfirmNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_6.Convert
{
    internal class ConfirmParameter
    {
        private ConfirmParameter(){
        }

        /// <summary>
        /// responseParam
        /// </summary>
        public static ResConfirm ToResSdkIF(AppResExtConfirm input)
        {
            string[,] conv =
                {
                    {"AppResExtConfirm.Result", "ResConfirm.Result"},
                    {"AppResExtConfirm.Item", "ResConfirm.Item"},
                };
            ResConfirm output = new ResConfirm();
            CopyValue cv = new CopyValue();
            // The message type is the source here yet still sits in the first column, as in the
            // request table; the flag is false in this direction and true in ToReqMessage.
            cv.CopyTo(false, conv, input, output);
            return output;
        }

        /// <summary>
        /// confirmParam
        /// </summary>
        public static AppReqExtConfirm ToReqMessage(ReqConfirm input)
        {
            string[,] conv =
                {
                    {"AppReqExtConfirm.Session", "ReqConfirm.Session"},
                    {"AppReqExtConfirm.ApplicationRegistration", "ReqConfirm.ApplicationRegistration"},
                    {"AppReqExtConfirm.Item", "ReqConfirmNS.Item"},
                };
            AppReqExtConfirm output = new AppReqExtConfirm();
            CopyValue cv = new CopyValue();
            cv.CopyTo(true, conv, input, output);
            return output;
        }
    }
}
