/*
 * Converts GetIcon requests and responses between SDK and message types. ToReqMessage maps
 * registration, icon type and icon into the request message. ToResSdkIF maps icon, file name and
 * theSignedForm back, then assigns FileStream directly from the response.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_3.Convert
{
    class GetIconParameter
    {

        /// <summary>
        /// Request rows put the AppReqExtGetIcon member in the left column and the ReqGetIcon
        /// member in the right.
        /// </summary>
        String[,] ReqParameterTable = new String[,]
		{
			{"AppReqExtGetIcon.ApplicationRegistration","ReqGetIcon.ApplicationRegistration"},
			{"AppReqExtGetIcon.IconType","ReqGetIcon.IconType"},
			{"AppReqExtGetIcon.Icon","ReqGetIcon.Icon"}
        };
        
        /// <summary>
        /// FileStream has no row here; ToResSdkIF sets it by assignment after CopyTo.
        /// </summary>
        String[,] ResParameterTable = new String[,]
		{
			{"AppResExtGetIcon.Icon","ResGetIcon.Icon"},
			{"AppResExtGetIcon.FileName","ResGetIcon.FileName"},
			{"AppResExtGetIcon.theSignedForm","ResGetIcon.theSignedForm"}
		};
        
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public GetIconParameter()
        {
            
        }

        /// <summary>
        /// 要求GetIconパラメータ作成
        /// </summary>
        public DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetIconNS.AppReqExtGetIcon ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetIconNS.ReqGetIcon input)
        {
            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetIconNS.AppReqExtGetIcon output = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetIconNS.AppReqExtGetIcon();

            CopyValue cvObj = new CopyValue();
            // The flag is true because the target is the message type.
            cvObj.CopyTo(true,ReqParameterTable,input,output);
            return output;
        }
        
        /// <summary>
        /// UseCaseを利用するアプリ返却 GetIconパラメータ作成
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetIconNS.ResGetIcon ToResSdkIF(DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetIconNS.AppResExtGetIcon input)
        {
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetIconNS.ResGetIcon output = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetIconNS.ResGetIcon();
                
            CopyValue cvObj = new CopyValue();
            cvObj.CopyTo(false, ResParameterTable, input, output);

            // The stream value is taken over from the response by plain assignment, outside the
            // table copy.
            output.FileStream = input.FileStream;
            return output;
        }
    }
}
