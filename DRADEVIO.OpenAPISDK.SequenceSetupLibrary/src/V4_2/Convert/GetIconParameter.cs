/*
 * Converts the icon exchange through CopyValue path tables. ToReqMessage copies
 * ApplicationRegistration, IconType, Icon and ApplicationGroupingSetting into a new 5.2 request
 * message. ToResSdkIF copies the identifying fields, FileName and theSignedForm back into a new
 * SDK reply, then passes FileStream across by direct assignment. Calls share no state.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_2.Convert
{
    /// <summary>
    /// Converts the icon request and its reply.
    /// </summary>
    internal class GetIconParameter
    {
        /// <summary>
        /// Private, so the class is reached only through its static methods.
        /// </summary>
        private GetIconParameter() { }

        public static DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetIconNS.AppReqExtGetIcon ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetIconNS.ReqGetIcon input)
        {

            // These four fields name the icon and where it belongs; together they pick the icon
            // the device returns.
            var apiInput = new string[,] {
			{ "AppReqExtGetIcon.ApplicationRegistration", "ReqGetIcon.ApplicationRegistration" },
			{ "AppReqExtGetIcon.IconType", "ReqGetIcon.IconType" },
			{ "AppReqExtGetIcon.Icon", "ReqGetIcon.Icon" },
			{ "AppReqExtGetIcon.ApplicationGroupingSetting", "ReqGetIcon.ApplicationGroupingSetting" }
};

            var apiCData = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetIconNS.AppReqExtGetIcon();

            var copy = new CopyValue();
            copy.CopyTo(true, apiInput, input, apiCData);


            return apiCData;

        }

        /// <summary>
        /// input must not be null, because input.FileStream is read directly. IconType, Icon and
        /// ApplicationGroupingSetting come back, so the reply says which icon the file belongs to.
        /// </summary>
        public static DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetIconNS.ResGetIcon ToResSdkIF(DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetIconNS.AppResExtGetIcon input)
        {

            // FileStream has no row here because it is assigned directly below.
            var apiInput = new string[,] {
			{ "AppResExtGetIcon.IconType", "ResGetIcon.IconType" },
			{ "AppResExtGetIcon.Icon", "ResGetIcon.Icon" },
			{ "AppResExtGetIcon.FileName", "ResGetIcon.FileName" },
			{ "AppResExtGetIcon.theSignedForm", "ResGetIcon.theSignedForm" },
			{ "AppResExtGetIcon.ApplicationGroupingSetting", "ResGetIcon.ApplicationGroupingSetting" }
};

            var sdkIF = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetIconNS.ResGetIcon();
            var copy = new CopyValue();
            copy.CopyTo(false, apiInput, input, sdkIF);
            // The same stream object is handed over, so the SDK reply and the message share it.
            sdkIF.FileStream = input.FileStream;


            // The reply returned here carries the copied fields and the shared stream.
            return sdkIF;

        }
    }
}
