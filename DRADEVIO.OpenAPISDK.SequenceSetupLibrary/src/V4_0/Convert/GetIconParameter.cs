/*
 * Converts the icon call. ToReqMessage copies ApplicationRegistration, IconType and Icon from the
 * SDK request into an AppReqExtGetIcon message. ToResSdkIF copies Icon, FileName and theSignedForm
 * from the reply through CopyValue.CopyTo, then sets FileStream directly from the input.
 */
using System;
using System.Collections.Generic;

using SDKSequenceSetupLibrary = DRADEVIO.OpenAPISDK.SequenceSetupLibrary;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_0.Convert
{
    class GetIconParameter
    {
        private GetIconParameter()
        { }

        public static MessageSetup5_2Library.IF.AppReqExtGetIconNS.AppReqExtGetIcon ToReqMessage(SDKSequenceSetupLibrary.IF.ReqGetIconNS.ReqGetIcon input)
        {
            // Icon is mapped in the request as well as in the response table below.
            string[,] ParameterTable =
            {    
                {"AppReqExtGetIcon.ApplicationRegistration", "ReqGetIcon.ApplicationRegistration"},
                {"AppReqExtGetIcon.IconType", "ReqGetIcon.IconType"},
                {"AppReqExtGetIcon.Icon", "ReqGetIcon.Icon"},
            };
            MessageSetup5_2Library.IF.AppReqExtGetIconNS.AppReqExtGetIcon output = new MessageSetup5_2Library.IF.AppReqExtGetIconNS.AppReqExtGetIcon();
            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(true, ParameterTable, input, output);
            return output;
        }

        public static SDKSequenceSetupLibrary.IF.ResGetIconNS.ResGetIcon ToResSdkIF(MessageSetup5_2Library.IF.AppResExtGetIconNS.AppResExtGetIcon input)
        {
            // FileStream is absent from this table; the assignment after CopyTo is what sets it on
            // the output.
            string[,] ParameterTable =
            {    
                {"AppResExtGetIcon.Icon", "ResGetIcon.Icon"},
                {"AppResExtGetIcon.FileName", "ResGetIcon.FileName"},
                
                {"AppResExtGetIcon.theSignedForm", "ResGetIcon.theSignedForm"},
            };            
            SDKSequenceSetupLibrary.IF.ResGetIconNS.ResGetIcon output = new SDKSequenceSetupLibrary.IF.ResGetIconNS.ResGetIcon();
            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(false, ParameterTable, input, output);

            output.FileStream = input.FileStream; // アイコンファイルバイナリデータはコピーせずに参照を渡す

            return output;
        }
    }
}
