/*
 * Converts icon-retrieval requests and responses between the SDK types and the message types
 * through path tables passed to CopyValue.CopyTo. The request direction passes true and the
 * response direction passes false. The response also carries a FileStream that no table row names,
 * so it is assigned separately after the table copy.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetIconNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetIconNS;
using System;
using System.Collections.Generic;
using MSG = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetIconNS;
using MSGRES = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetIconNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_4.Convert
{
    internal class GetIconParameter
    {
        private GetIconParameter() { }
        public static MSG.AppReqExtGetIcon ToReqMessage(ReqGetIcon input)
        {
            // Four request properties are named, and the message side and SDK side use identical
            // property names.
            string[,] ParameterTable = {
                {"AppReqExtGetIcon.ApplicationRegistration","ReqGetIcon.ApplicationRegistration"}
                , {"AppReqExtGetIcon.IconType","ReqGetIcon.IconType"}
                , {"AppReqExtGetIcon.Icon","ReqGetIcon.Icon"}
                , {"AppReqExtGetIcon.ApplicationGroupingSetting","ReqGetIcon.ApplicationGroupingSetting"}
            };

            MSG.AppReqExtGetIcon output = new MSG.AppReqExtGetIcon();
            CopyValue cValue = new CopyValue();

            cValue.CopyTo(true, ParameterTable, input, output);
            return output;
        }
        public static ResGetIcon ToResSdkIF(MSGRES.AppResExtGetIcon input)
        {
            string[,] ParameterTable = {
                {"AppResExtGetIcon.IconType","ResGetIcon.IconType"}
                , {"AppResExtGetIcon.Icon","ResGetIcon.Icon"}
                , {"AppResExtGetIcon.FileName","ResGetIcon.FileName"}
                , {"AppResExtGetIcon.theSignedForm","ResGetIcon.theSignedForm"}
                , {"AppResExtGetIcon.ApplicationGroupingSetting","ResGetIcon.ApplicationGroupingSetting"}
                , {"AppResExtGetIcon.IconFormat","ResGetIcon.IconFormat"}
            };

            ResGetIcon output = new ResGetIcon();
            CopyValue cValue = new CopyValue();

            cValue.CopyTo(false, ParameterTable, input, output);
            // FileStream has no row in the table above, so this assignment is the only way the
            // response receives the input's stream.
            output.FileStream = input.FileStream;
            return output;
        }
    }
}
