using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppResExtConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResConfirmNS;
using System;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_6.Convert
{
    /// <summary>
    /// Confirm parameter class between SDK and Embedded
    /// </summary>
    internal class ConfirmParameter
    {
        /// <summary>
        /// Default Constructor
        /// </summary>
        public ConfirmParameter() { }

        /// <summary>
        /// Convert instance to AppReqExtConfirm from ReqConfirm
        /// </summary>
        /// <param name="input">ReqConfirm instance</param>
        /// <returns>AppReqExtConfirm instance</returns>
        public static AppReqExtConfirm ToReqMessage(IF.ReqConfirmNS.ReqConfirm input)
        {
            // Rows pair destination and source member paths by name, and these strings must match
            // the types' actual member names for the copy to find them.
            string[,] table = new string[,]{
                { "AppReqExtConfirm.Session", "ReqConfirm.Session" },
                { "AppReqExtConfirm.ApplicationRegistration", "ReqConfirm.ApplicationRegistration" },
                { "AppReqExtConfirm.Item", "ReqConfirmNS.Item" }
            };
            AppReqExtConfirm output = new AppReqExtConfirm();
            new CopyValue().CopyTo(true, table, input, output);
            return output;
        }

        /// <summary>
        /// Convert instance to ResConfirm from AppResExtConfirm
        /// </summary>
        /// <param name="input">AppResExtConfirm instance</param>
        /// <returns>ResConfirm instance</returns>
        public static ResConfirm ToResSdkIF(AppResExtConfirm input)
        {
            // Converts the device response back to the SDK type, copying only Result and Item.
            string[,] table = new string[,]{
                { "AppResExtConfirm.Result", "ResConfirm.Result" },
                { "AppResExtConfirm.Item", "ResConfirm.Item" }
            };
            ResConfirm output = new ResConfirm();
            // Passes false, unlike the request conversions, which pass true.
            new CopyValue().CopyTo(false, table, input, output);
            return output;
        }
    }
}
