using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetIconNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtSetIconNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetIconNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetIconNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_2.Convert
{
    /// <summary>
    /// Class conversion of the setIcon method
    /// </summary>
    class SetIconParameter
    {
        #region "Field"
        /// <summary>
        /// Parameter corresponding table (from SDK)
        /// </summary>
        private string[,] ReqParameterTable = new string[,]{
            {"AppReqExtSetIcon.ApplicationRegistration", "ReqSetIcon.ApplicationRegistration"},
            {"AppReqExtSetIcon.IconType", "ReqSetIcon.IconType"},
            {"AppReqExtSetIcon.ApplicationLogoIcon", "ReqSetIcon.ApplicationLogoIcon"},
            {"AppReqExtSetIcon.CommonIcon", "ReqSetIcon.CommonIcon"},
            {"AppReqExtSetIcon.FileName", "ReqSetIcon.FileName"},
            {"AppReqExtSetIcon.theSignedForm", "ReqSetIcon.theSignedForm"},
        };
        /// <summary>
        /// Parameter corresponding table (to SDK)
        /// </summary>
        private string[,] ResParameterTable = new string[,]{
            {"AppResExtSetIcon.Icon", "ResSetIcon.Icon"},
        };
        #endregion

        /// <summary>
        ///Constructor
        /// </summary>
        public SetIconParameter()
        {
        }

        /// <summary>
        ///Convert values from the SDK(for requesting a message)
        /// </summary>
        /// <param name="input">SDK(created by the Method arguments)</param>
        /// <returns>AppReqExtSetIcon(created in this method)</returns>
        public AppReqExtSetIcon ToReqMessage(ReqSetIcon input)
        {
            // A new request message is built per call.
            AppReqExtSetIcon output = new AppReqExtSetIcon();

            CopyValue copyValue = new CopyValue();
            // Registration, icon type, both icon kinds, file name and signed form are copied by
            // the table.
            copyValue.CopyTo(true, ReqParameterTable, input, output);

            // The stream is not in the table and is assigned directly, so the message shares the
            // caller's stream; it is not copied, rewound or closed here.
            output.FileStream = input.FileStream;
            return output;
        }

        /// <summary>
        ///Convert values to the SDK(for responding the message)
        /// </summary>
        /// <param name="input">AppResExtSetIcon(created by the device message)</param>
        /// <returns>SDK(Created in this method and the elements of return values )</returns>
        public ResSetIcon ToResSdkIF(AppResExtSetIcon input)
        {
            // The result is always created before copying.
            ResSetIcon output = new ResSetIcon();

            CopyValue copyValue = new CopyValue();
            // Only the Icon member of the response is mapped back.
            copyValue.CopyTo(false, ResParameterTable, input, output);
            return output;
        }

    }
}
