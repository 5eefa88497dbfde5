/*
 * Builds the icon-registration request message from the SDK request by copying seven named
 * properties through a CopyValue path table. The file stream is then assigned separately because
 * no table row names it.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetIconNS;
using System;
using System.Collections.Generic;
using MSG = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetIconNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_4.Convert
{
    internal class SetIconParameter
    {
        private SetIconParameter() { }
        public static MSG.AppReqExtSetIcon ToReqMessage(ReqSetIcon input)
        {
            // The ApplicationLogoIcon, CommonIcon and GroupIcon rows sit side by side. The table
            // does not choose among them by IconType, and every row is passed to CopyTo.
            string[,] ParameterTable = {
                {"AppReqExtSetIcon.ApplicationRegistration","ReqSetIcon.ApplicationRegistration"}
                , {"AppReqExtSetIcon.IconType","ReqSetIcon.IconType"}
                , {"AppReqExtSetIcon.ApplicationLogoIcon","ReqSetIcon.ApplicationLogoIcon"}
                , {"AppReqExtSetIcon.CommonIcon","ReqSetIcon.CommonIcon"}
                , {"AppReqExtSetIcon.FileName","ReqSetIcon.FileName"}
                , {"AppReqExtSetIcon.theSignedForm","ReqSetIcon.theSignedForm"}
                , {"AppReqExtSetIcon.GroupIcon","ReqSetIcon.GroupIcon"}
            };

            MSG.AppReqExtSetIcon output = new MSG.AppReqExtSetIcon();
            CopyValue cValue = new CopyValue();

            cValue.CopyTo(true, ParameterTable, input, output);
            output.FileStream = input.FileStream;
            return output;
        }
    }
}
