/*
 * Turns the SDK delete-icon request into the message-library request by copying four fields in one
 * CopyValue call: ApplicationRegistration, IconType, Icon and ApplicationGroupingSetting.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_2.Convert
{
    internal class DeleteIconParameter
    {
        private DeleteIconParameter() { }

        public static DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtDeleteIconNS.AppReqExtDeleteIcon ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteIconNS.ReqDeleteIcon input)
        {

            // Each row maps a field to the same name on the other side. This table is the only
            // field list the method passes to CopyTo, so a new field needs a new row here.
            var apiInput = new string[,] {
			{ "AppReqExtDeleteIcon.ApplicationRegistration", "ReqDeleteIcon.ApplicationRegistration" },
			{ "AppReqExtDeleteIcon.IconType", "ReqDeleteIcon.IconType" },
			{ "AppReqExtDeleteIcon.Icon", "ReqDeleteIcon.Icon" },
			{ "AppReqExtDeleteIcon.ApplicationGroupingSetting", "ReqDeleteIcon.ApplicationGroupingSetting" }
};

            var apiCData = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtDeleteIconNS.AppReqExtDeleteIcon();

            var copy = new CopyValue();
            copy.CopyTo(true, apiInput, input, apiCData);



            return apiCData;

        }
    }
}
