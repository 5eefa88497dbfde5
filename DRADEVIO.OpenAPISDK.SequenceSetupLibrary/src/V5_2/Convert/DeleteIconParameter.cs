/*
 * Converts an SDK icon-deletion request into the device message type. It copies four fields
 * through a path table given to CopyValue.CopyTo, with true as the first argument as in the other
 * request conversions.
 */
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteIconNS;
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_2.Convert
{
    class DeleteIconParameter
    {
        private DeleteIconParameter()
        {
        }

        public static MessageSetup5_2Library.IF.AppReqExtDeleteIconNS.AppReqExtDeleteIcon ToReqMessage(
            ReqDeleteIcon input
            )
        {
            // Four rows, one per field. Each row keeps the same field name on the message side and
            // the SDK side, so adding a field means adding one matching pair here.
            string[,] parameters =
            {
                {"AppReqExtDeleteIcon.ApplicationRegistration", "ReqDeleteIcon.ApplicationRegistration"},
                {"AppReqExtDeleteIcon.IconType", "ReqDeleteIcon.IconType"},
                {"AppReqExtDeleteIcon.Icon", "ReqDeleteIcon.Icon"},
                {"AppReqExtDeleteIcon.ApplicationGroupingSetting", "ReqDeleteIcon.ApplicationGroupingSetting"}
            };

            MessageSetup5_2Library.IF.AppReqExtDeleteIconNS.AppReqExtDeleteIcon conv = new MessageSetup5_2Library.IF.AppReqExtDeleteIconNS.AppReqExtDeleteIcon();
            new CopyValue().CopyTo(true, parameters, input, conv);
            return conv;
        }

    }
}
