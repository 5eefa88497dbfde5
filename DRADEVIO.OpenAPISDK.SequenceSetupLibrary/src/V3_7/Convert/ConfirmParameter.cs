/*
 * Converts confirm exchanges between SDK interface types and 5_2 message types. ToReqMessage maps
 * an SDK ReqConfirm onto a new AppReqExtConfirm, and ToResSdkIF maps an AppResExtConfirm reply
 * onto a new ResConfirm. Both leave the member copying to CopyValue.CopyTo, driven by a table of
 * path pairs.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_7.Convert
{
    using System;
    using System.Collections.Generic;

    using DRADEVIO.OpenAPISDK.Common;

    internal class ConfirmParameter
    {
        private ConfirmParameter()
        {
        }

        public static DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResConfirmNS.ResConfirm ToResSdkIF(DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtConfirmNS.AppResExtConfirm input)
        {
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResConfirmNS.ResConfirm output;

            // The left column names the message-side path and the right the SDK-side path, the
            // same column order ToReqMessage uses.
            string[,] CopyMap = {
                {"AppResExtConfirm.Result", "ResConfirm.Result"}
                ,
                {"AppResExtConfirm.Item", "ResConfirm.Item"}
                                };
            output = new IF.ResConfirmNS.ResConfirm();

            CopyValue tCopyValue = new CopyValue();
            // The first argument is false here but true in ToReqMessage. The map and objects are
            // otherwise passed in the same order, message type's paths first.
            tCopyValue.CopyTo(false, CopyMap, input, output);

            return output;

        }//End of methood

        public static DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtConfirmNS.AppReqExtConfirm ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqConfirmNS.ReqConfirm input)
        {
            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtConfirmNS.AppReqExtConfirm output;

            string[,] CopyMap = {
                {"AppReqExtConfirm.Session", "ReqConfirm.Session"}
                ,
                {"AppReqExtConfirm.ApplicationRegistration", "ReqConfirm.ApplicationRegistration"}
                ,
                {"AppReqExtConfirm.Item", "ReqConfirmNS.Item"}
                                };

            // A fresh message object is built on each call, so nothing carries over between
            // conversions.
            output = new MessageSetup5_2Library.IF.AppReqExtConfirmNS.AppReqExtConfirm();

            CopyValue tCopyValue = new CopyValue();
            tCopyValue.CopyTo(true, CopyMap, input, output);

            return output;

        }//End of methood

    }//class ConfirmParameter
}//namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_7.Convert
