/*
 * Builds the message-layer icon request from the SDK's ReqSetIcon. Seven members, covering the
 * registration, icon kinds, file name and theSignedForm, are copied through CopyValue.CopyTo with
 * a name table, and FileStream is then assigned directly.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetIconNS;
using MessageSetup = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetIconNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_8.Convert
{
    class SetIconParameter
    {
        private SetIconParameter()
        {

        }
        public static MessageSetup.AppReqExtSetIcon ToReqMessage(ReqSetIcon input)
        {
            // To carry a new icon member, add a row pairing its message-side path with its
            // SDK-side path.
            string[,] ParameterTable = new string[,] {  
                {"AppReqExtSetIcon.ApplicationRegistration", "ReqSetIcon.ApplicationRegistration"}
                , {"AppReqExtSetIcon.IconType", "ReqSetIcon.IconType"}
                , {"AppReqExtSetIcon.ApplicationLogoIcon", "ReqSetIcon.ApplicationLogoIcon"}
                , {"AppReqExtSetIcon.CommonIcon", "ReqSetIcon.CommonIcon"}
                , {"AppReqExtSetIcon.FileName", "ReqSetIcon.FileName"}
                , {"AppReqExtSetIcon.theSignedForm", "ReqSetIcon.theSignedForm"}
                , {"AppReqExtSetIcon.GroupIcon", "ReqSetIcon.GroupIcon"}
            };

            MessageSetup.AppReqExtSetIcon output = new MessageSetup.AppReqExtSetIcon();

            CopyValue cpValue = new CopyValue();
            cpValue.CopyTo(true, ParameterTable, input, output);

            // FileStream has no row in the table, so this assignment is the only way it reaches
            // the request; the output refers to whatever the input holds.
            output.FileStream = input.FileStream;

            return output;
        }
    }
}
