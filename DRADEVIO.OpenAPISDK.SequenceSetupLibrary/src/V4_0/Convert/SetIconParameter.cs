/*
 * Converts a ReqSetIcon into an AppReqExtSetIcon message. Registration, icon type, logo and common
 * icon data, file name and theSignedForm are copied through a CopyValue path table. The file
 * stream, which has no row, is assigned directly.
 */
using System;
using System.IO;

using SdkBridgeProcedure = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetIconNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_0.Convert
{
    class SetIconParameter
    {
        #region SetIconParameter

        #region "Private Member"

        private SetIconParameter() { }

        #endregion

        #region "Static Public Method"

        /// <summary>
        /// REQメッセージに複写
        /// </summary>
        /// <param name="input">入力元</param>
        /// <returns></returns>
        public static MessageSetup5_2Library.IF.AppReqExtSetIconNS.AppReqExtSetIcon 
            ToReqMessage(SequenceSetupLibrary.IF.ReqSetIconNS.ReqSetIcon input)
        {
            // Rows run from the message path (left) to the ReqSetIcon path (right), using the same
            // argument order as the CopyTo call below.
            string[,] ParameterTable = {
                            {"AppReqExtSetIcon.ApplicationRegistration", "ReqSetIcon.ApplicationRegistration"},
                            {"AppReqExtSetIcon.IconType", "ReqSetIcon.IconType"},
                            {"AppReqExtSetIcon.ApplicationLogoIcon", "ReqSetIcon.ApplicationLogoIcon"},
                            {"AppReqExtSetIcon.CommonIcon", "ReqSetIcon.CommonIcon"},
                            {"AppReqExtSetIcon.FileName", "ReqSetIcon.FileName"},
                            {"AppReqExtSetIcon.theSignedForm", "ReqSetIcon.theSignedForm"}                                       
                                       };

            MessageSetup5_2Library.IF.AppReqExtSetIconNS.AppReqExtSetIcon ret 
                = new MessageSetup5_2Library.IF.AppReqExtSetIconNS.AppReqExtSetIcon();

            // The flag is true, matching the other request-direction conversions.
            new CopyValue().CopyTo(true, ParameterTable, input, ret);

            // The stream is set outside the table, straight from the input.
            ret.FileStream = input.FileStream;

            return ret;
        }

        #endregion

        #endregion
    }
}
