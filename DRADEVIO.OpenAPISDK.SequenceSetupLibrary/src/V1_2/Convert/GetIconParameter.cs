using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetIconNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetIconNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetIconNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetIconNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_2.Convert
{
    /// <summary>
    /// Class conversion of the getIcon method
    /// </summary>
    class GetIconParameter
    {
        #region "Field"
        /// <summary>
        /// Parameter corresponding table (from SDK)
        /// </summary>
        private string[,] ReqParameterTable = new string[,]{
            {"AppReqExtGetIcon.ApplicationRegistration", "ReqGetIcon.ApplicationRegistration"},
            {"AppReqExtGetIcon.IconType", "ReqGetIcon.IconType"},
            {"AppReqExtGetIcon.Icon", "ReqGetIcon.Icon"},
        };
        /// <summary>
        /// Parameter corresponding table (to SDK)
        /// </summary>
        private string[,] ResParameterTable = new string[,]{
            {"AppResExtGetIcon.Icon", "ResGetIcon.Icon"},
            {"AppResExtGetIcon.FileName", "ResGetIcon.FileName"},
            {"AppResExtGetIcon.theSignedForm", "ResGetIcon.theSignedForm"},
        };
        #endregion

        /// <summary>
        ///Constructor
        /// </summary>
        public GetIconParameter()
        {
        }

        /// <summary>
        ///Convert values from the SDK(for requesting a message)
        /// </summary>
        /// <param name="input">SDK(created by the Method arguments)</param>
        /// <returns>AppReqExtGetIcon(created in this method)</returns>
        public AppReqExtGetIcon ToReqMessage(ReqGetIcon input)
        {
            // A new request message is built per call.
            AppReqExtGetIcon output = new AppReqExtGetIcon();

            CopyValue copyValue = new CopyValue();
            // Registration, icon type and icon are copied; fields missing from the table keep
            // their message defaults.
            copyValue.CopyTo(true, ReqParameterTable, input, output);
            return output;
        }

        /// <summary>
        ///Convert values to the SDK(for responding the message)
        /// </summary>
        /// <param name="input">AppResExtGetIcon(created by the device message)</param>
        /// <returns>SDK(Created in this method and the elements of return values )</returns>
        public ResGetIcon ToResSdkIF(AppResExtGetIcon input)
        {
            // The result is always created before copying.
            ResGetIcon output = new ResGetIcon();

            CopyValue copyValue = new CopyValue();
            // The table holds only the plain members; the file stream is not in it and is set by
            // hand below.
            copyValue.CopyTo(false, ResParameterTable, input, output);

            // The stream is assigned directly, so caller and response refer to the same stream
            // object and nothing here disposes or rewinds it.
            output.FileStream = input.FileStream;

            return output;
        }
    }
}
