/*
 * Converts confirm data in both directions. ToReqMessage turns an SDK ReqConfirm into the message
 * library's AppReqExtConfirm, and ToResSdkIF turns an AppResExtConfirm reply back into an SDK
 * ResConfirm. Each method builds a table of member paths, creates an empty target and lets
 * CopyValue fill it, and the two differ in the direction flag they pass. Unlike the other
 * converters here, the constructor is public, though both methods are static.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IFReqMsg = DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtConfirmNS;
using IFReqSDK = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConfirmNS;
using IFResMsg = DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppResExtConfirmNS;
using IFResSDK = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResConfirmNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_12.Convert
{
    /// <summary>
    /// Confirm
    /// </summary>
    internal class ConfirmParameter
    {
        /// <summary>
        /// Constroctor.
        /// </summary>
        public ConfirmParameter()
        {
        }

        /// <summary>
        /// Convert to IFReqMsg.AppReqExtConfirm from IFReqSDK.ReqConfirm.
        /// </summary>
        /// <param name="input">Input data.</param>
        /// <returns>Output data.</returns>
        public static IFReqMsg.AppReqExtConfirm ToReqMessage(IFReqSDK.ReqConfirm input)
        {
            // The rows map Session, ApplicationRegistration and Item. The first column names the
            // message-side path and the second the SDK-side path.
            string[,] keyPair = new string[,]{
                {"AppReqExtConfirm.Session", "ReqConfirm.Session"},
                {"AppReqExtConfirm.ApplicationRegistration", "ReqConfirm.ApplicationRegistration"},
                {"AppReqExtConfirm.Item", "ReqConfirmNS.Item"}};

            IFReqMsg.AppReqExtConfirm output = new IFReqMsg.AppReqExtConfirm();

            new CopyValue().CopyTo(true, keyPair, input, output);

            return output;
        }

        /// <summary>
        /// Convert to IFResSDK.ResConfirm from IFResMsg.AppResExtConfirm.
        /// </summary>
        /// <param name="input">Input data.</param>
        /// <returns>Output data.</returns>
        public static IFResSDK.ResConfirm ToResSdkIF(IFResMsg.AppResExtConfirm input)
        {
            // For the reply, the first column still names the message type, which is now the
            // source, and the second names the SDK type, which is now the target. Result and Item
            // are mapped.
            string[,] keyPair = new string[,]{
                {"AppResExtConfirm.Result", "ResConfirm.Result"},
                {"AppResExtConfirm.Item", "ResConfirm.Item"}};

            IFResSDK.ResConfirm output = new IFResSDK.ResConfirm();

            // false is passed here, in the only response-direction conversion in these files,
            // while every request conversion passes true.
            new CopyValue().CopyTo(false, keyPair, input, output);

            return output;
        }
    }
}
