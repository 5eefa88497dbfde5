using System;
using System.Linq;

using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResConfirmNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqConfirmNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtConfirmNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_12.Convert
{
    /// <summary>
    /// Parameter conversion for confirming button are controllable
    /// </summary>
    internal class ConfirmParameter
    {
        /// <summary>
        /// Only static conversion methods; no instances.
        /// </summary>
        private ConfirmParameter() { }

        /// <summary>
        /// Convert response data of confirm button are controllable device SDK I/F to SDK I/F
        /// </summary>
        /// <param name="input">Response of device SDK I/F</param>
        /// <returns>Response for SDK I/F</returns>
        public static ResConfirm ToResSdkIF(AppResExtConfirm input)
        {
            string[,] props =
            {
                { "AppResExtConfirm.Result"              , "ResConfirm.Result"},
                { "AppResExtConfirm.Item"                , "ResConfirm.Item"}
            };

            ResConfirm output = new ResConfirm();
            CopyValue copy = new CopyValue();
            // false selects the device-to-SDK direction; ToReqMessage passes true for the opposite
            // way.
            copy.CopyTo(false, props, input, output);

            return output;
        }

        /// <summary>
        /// Convert request data of confirm button are controllable SDK I/F to device SDK I/F
        /// </summary>
        /// <param name="input">Request from SDK I/F</param>
        /// <returns>Request for device SDK I/F</returns>
        public static AppReqExtConfirm ToReqMessage(ReqConfirm input)
        {
            // The Item source path uses the namespace name ReqConfirmNS, unlike the class-name
            // paths of the other rows.
            string[,] props =
            {
                {"AppReqExtConfirm.Session"                          , "ReqConfirm.Session"},
                {"AppReqExtConfirm.ApplicationRegistration"          , "ReqConfirm.ApplicationRegistration"},
                {"AppReqExtConfirm.Item"                             , "ReqConfirmNS.Item"}
            };

            AppReqExtConfirm output = new AppReqExtConfirm();
            CopyValue copy = new CopyValue();
            copy.CopyTo(true, props, input, output);

            return output;
        }
    }
}
