using System;
using System.Collections.Generic;
using System.Linq;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_8.Convert
{
    /// <summary>
    /// Unlike the other converters, this constructor is public, but both converters are static, so
    /// no instance is needed.
    /// </summary>
    class ConfirmParameter
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public ConfirmParameter()
        {

        }

        /// <summary>
        /// Convert to AppReqExtConfirmNS.AppReqExtConfirm of Message Scan format from ReqConfirmNS.ReqConfirm of Connection Library.
        /// </summary>
        /// <param name="input">ReqConfirm object.</param>
        /// <returns>Converted AppReqExtConfirm object.</returns>
        public static MessageScanBrowser3_6Library.IF.AppReqExtConfirmNS.AppReqExtConfirm ToReqMessage(SequenceScanLibrary.IF.ReqConfirmNS.ReqConfirm input)
        {
            // Each row pairs an AppReqExtConfirm member path with the matching ReqConfirm path.
            // The rows are passed to CopyTo.
            string[,] ignoreKey = new string[,]{
            {"AppReqExtConfirm.Session", "ReqConfirm.Session"},
            {"AppReqExtConfirm.ApplicationRegistration", "ReqConfirm.ApplicationRegistration"},
            {"AppReqExtConfirm.Item", "ReqConfirmNS.Item"},
            };

            MessageScanBrowser3_6Library.IF.AppReqExtConfirmNS.AppReqExtConfirm output = new MessageScanBrowser3_6Library.IF.AppReqExtConfirmNS.AppReqExtConfirm();
            CopyValue copy = new CopyValue();
            copy.CopyTo(true, ignoreKey, input, output);

            return output;
        }

        /// <summary>
        /// Convert to ResConfirmNS.ResConfirm of Connection Library from AppResExtConfirmNS.AppResExtConfirm of Message Scan format.
        /// </summary>
        /// <param name="input">AppResExtConfirm object.</param>
        /// <returns> Converted ResConfirm object.</returns>
        public static SequenceScanLibrary.IF.ResConfirmNS.ResConfirm ToResSdkIF(MessageScanBrowser3_6Library.IF.AppResExtConfirmNS.AppResExtConfirm input)
        {
            // The response rows pair device-side paths with SDK-side paths for Result and Item.
            string[,] ignoreKey = new string[,]{
            {"AppResExtConfirm.Result","ResConfirm.Result"},
            {"AppResExtConfirm.Item", "ResConfirm.Item"}
            };

            SequenceScanLibrary.IF.ResConfirmNS.ResConfirm output = new SequenceScanLibrary.IF.ResConfirmNS.ResConfirm();
            CopyValue copy = new CopyValue();
            // The flag is false here, which is the device-to-SDK direction, the reverse of
            // ToReqMessage.
            copy.CopyTo(false, ignoreKey, input, output);

            return output;
        }

    }
}
