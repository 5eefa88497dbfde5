/*
 * Builds the delete-icon request message from the SDK request. Four fields are mapped by path
 * pairs in one table, which a new CopyValue applies with the flag set to true.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_11.Convert
{
    class DeleteIconParameter
    {
        private DeleteIconParameter() { }

        public static MessageSetup5_2Library.IF.AppReqExtDeleteIconNS.AppReqExtDeleteIcon ToReqMessage(SequenceSetupLibrary.IF.ReqDeleteIconNS.ReqDeleteIcon input)
        {
            // Each row pairs a message-side path with the SDK-side path of the same leaf name. A
            // field left out of this table is not named to CopyTo.
            string[,] ExtOption = new string[,]
            {
                {
                    "AppReqExtDeleteIcon.ApplicationRegistration",
                    "ReqDeleteIcon.ApplicationRegistration",
                },
                {
                    "AppReqExtDeleteIcon.IconType",
                    "ReqDeleteIcon.IconType",
                },
                {
                    "AppReqExtDeleteIcon.Icon",
                    "ReqDeleteIcon.Icon",
                },
                {
                    "AppReqExtDeleteIcon.ApplicationGroupingSetting",
                    "ReqDeleteIcon.ApplicationGroupingSetting",
                },
            };

            MessageSetup5_2Library.IF.AppReqExtDeleteIconNS.AppReqExtDeleteIcon ret = new MessageSetup5_2Library.IF.AppReqExtDeleteIconNS.AppReqExtDeleteIcon();

            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(true, ExtOption, input, ret);

            return ret;
        }
    }
}
