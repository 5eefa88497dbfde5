using System;
namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V3_7.Convert
{
    /// <summary>
    /// Has only static converters, though its constructor is public.
    /// </summary>
    class ConfirmParameter
    {
        public ConfirmParameter() { }

        /// <summary>
        /// Convert Confirm request for application to Confirm request for SDK.
        /// </summary>
        /// <param name="input">Confirm request for application.</param>
        /// <returns>Confirm request for SDK.</returns>
        public static DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtConfirmNS.AppReqExtConfirm ToReqMessage(
            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConfirmNS.ReqConfirm input)
        {
            // Unlike its neighbours, the Item source path is written with the namespace name
            // ReqConfirmNS instead of the class name.
            string[,] conversion = new string[,] 
            {
                { "AppReqExtConfirm.Session", "ReqConfirm.Session" },
                { "AppReqExtConfirm.ApplicationRegistration", "ReqConfirm.ApplicationRegistration" },
                { "AppReqExtConfirm.Item", "ReqConfirmNS.Item" }
            };

            DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtConfirmNS.AppReqExtConfirm output = new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtConfirmNS.AppReqExtConfirm();

            CopyValue cp = new CopyValue();
            cp.CopyTo(true, conversion, input, output);

            return output;
        }

        /// <summary>
        /// Convert Confirm response for SDK to Confirm response for application.
        /// </summary>
        /// <param name="input">Confirm response for SDK.</param>
        /// <returns>Confirm response for application.</returns>
        public static DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResConfirmNS.ResConfirm ToResSdkIF(
            DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppResExtConfirmNS.AppResExtConfirm input)
        {
            // Response direction: device-side names on the left, application-side names on the
            // right.
            string[,] conversion = new string[,] { { "AppResExtConfirm.Result", "ResConfirm.Result" },
			{ "AppResExtConfirm.Item", "ResConfirm.Item" } };

            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResConfirmNS.ResConfirm output = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResConfirmNS.ResConfirm();

            CopyValue cp = new CopyValue();
            // False here, as in the other device-to-application conversions.
            cp.CopyTo(false, conversion, input, output);

            return output;
        }
    }
}
