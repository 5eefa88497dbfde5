using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtDeleteApplicationNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtDeleteApplicationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteApplicationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResDeleteApplicationNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_2.Convert
{
    /// <summary>
    /// Class conversion of the deleteApplication method
    /// </summary>
    class DeleteApplicationParameter
    {
        #region "Field"
        /// <summary>
        /// Parameter corresponding table (from SDK)
        /// </summary>
        private string[,] ReqParameterTable = new string[,]{
            {"AppReqExtDeleteApplication.ApplicationRegistration", "ReqDeleteApplication.ApplicationRegistration"},
        };
        /// <summary>
        /// Parameter corresponding table (to SDK)
        /// </summary>
        private string[,] ResParameterTable = new string[,]{
            {"AppResExtDeleteApplication.ApplicationRegistration", "ResDeleteApplication.ApplicationRegistration"},
        };
        #endregion

        /// <summary>
        ///Constructor
        /// </summary>
        public DeleteApplicationParameter()
        {
        }

        /// <summary>
        ///Convert values from the SDK(for requesting a message)
        /// </summary>
        /// <param name="input">SDK(created by the Method arguments)</param>
        /// <returns>AppReqExtDeleteApplication(created in this method)</returns>
        public AppReqExtDeleteApplication ToReqMessage(ReqDeleteApplication input)
        {
            // The request message is always a new object, so nothing from an earlier call leaks
            // into it.
            AppReqExtDeleteApplication output = new AppReqExtDeleteApplication();

            // Each call uses its own CopyValue, so its state is never shared between calls or
            // threads.
            CopyValue copyValue = new CopyValue();
            // The true flag marks the SDK-to-message direction; the table lists the message path
            // first and the SDK path second.
            copyValue.CopyTo(true, ReqParameterTable, input, output);
            return output;
        }

        /// <summary>
        ///Convert values to the SDK(for responding the message)
        /// </summary>
        /// <param name="input">AppResExtDeleteApplication(created by the device message)</param>
        /// <returns>SDK(Created in this method and the elements of return values )</returns>
        public ResDeleteApplication ToResSdkIF(AppResExtDeleteApplication input)
        {
            // The response wrapper is always created, so callers get a non-null result even if the
            // table copies nothing.
            ResDeleteApplication output = new ResDeleteApplication();

            CopyValue copyValue = new CopyValue();
            // The false flag runs the table in the device-message-to-SDK direction, reusing the
            // same column order as the request table.
            copyValue.CopyTo(false, ResParameterTable, input, output);
            return output;
        }
    }
}
