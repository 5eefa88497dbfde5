/*
 * Builds the MessageSetup5_2 delete-icon request from the SDK request, copying the four fields
 * named in a mapping table through CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_6.Convert
{
    class DeleteIconParameter
    {
        /// <summary>
        /// Private, so no instance is created; callers use ToReqMessage.
        /// </summary>
        private DeleteIconParameter()
        {
        }

        public static DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtDeleteIconNS.AppReqExtDeleteIcon ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteIconNS.ReqDeleteIcon input)
        {

            // The left column is the message path and the right the SDK path, each prefixed with
            // its type name; both sides use identical member names here.
            string[,] AppReqExtDeleteIcon_ReqDeleteIcon_ = new string[,] {
                                                // 変数名は、ReqMessageとSDK
                                                { "AppReqExtDeleteIcon.ApplicationRegistration", "ReqDeleteIcon.ApplicationRegistration" },
                                                { "AppReqExtDeleteIcon.IconType", "ReqDeleteIcon.IconType" },
                                                { "AppReqExtDeleteIcon.Icon", "ReqDeleteIcon.Icon" },
                                                { "AppReqExtDeleteIcon.ApplicationGroupingSetting", "ReqDeleteIcon.ApplicationGroupingSetting" }
                                        };


            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtDeleteIconNS.AppReqExtDeleteIcon output = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtDeleteIconNS.AppReqExtDeleteIcon();
            CopyValue copyValue = new CopyValue();
            // Passed true, like every ToReqMessage in these converters; the ToResSdkIF methods
            // pass false.
            copyValue.CopyTo(true, AppReqExtDeleteIcon_ReqDeleteIcon_, input, output);


            return output;

        }
    }
}
