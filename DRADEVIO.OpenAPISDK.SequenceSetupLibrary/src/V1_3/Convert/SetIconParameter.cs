/*
 * Converts SetIcon requests and responses. ToReqMessage maps registration, icon type, logo and
 * common icons, file name and theSignedForm into the request message through CopyValue, then
 * assigns FileStream directly. ToResSdkIF maps only the icon from the response into ResSetIcon.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_3.Convert
{
    class SetIconParameter
    {

        /// <summary>
        /// There are six request rows, with the AppReqExtSetIcon member in the left column and the
        /// ReqSetIcon member in the right. FileStream has no row and is handled after CopyTo.
        /// </summary>
        String[,] ReqParameterTable = new String[,]
		{
            {"AppReqExtSetIcon.ApplicationRegistration","ReqSetIcon.ApplicationRegistration"},
			{"AppReqExtSetIcon.IconType","ReqSetIcon.IconType"},
			{"AppReqExtSetIcon.ApplicationLogoIcon","ReqSetIcon.ApplicationLogoIcon"},
            {"AppReqExtSetIcon.CommonIcon","ReqSetIcon.CommonIcon"},
			{"AppReqExtSetIcon.FileName","ReqSetIcon.FileName"},
			{"AppReqExtSetIcon.theSignedForm","ReqSetIcon.theSignedForm"}
        };
        
        String[,] ResParameterTable = new String[,]
		{
			{"AppResExtSetIcon.Icon","ResSetIcon.Icon"}
		};
        
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SetIconParameter()
        {
            
        }

        /// <summary>
        /// 要求SetIconパラメータ作成
        /// </summary>
        public DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetIconNS.AppReqExtSetIcon ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetIconNS.ReqSetIcon input)
        {
            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetIconNS.AppReqExtSetIcon output = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetIconNS.AppReqExtSetIcon();

            CopyValue cvObj = new CopyValue();
            cvObj.CopyTo(true,ReqParameterTable,input,output);
            // The stream is passed on by plain assignment after the table copy, so the message
            // receives the caller's stream value without it going through CopyValue.
            output.FileStream = input.FileStream;
            return output;
        }
        
        /// <summary>
        /// UseCaseを利用するアプリ返却 SetIconパラメータ作成
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetIconNS.ResSetIcon ToResSdkIF(DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtSetIconNS.AppResExtSetIcon input)
        {
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetIconNS.ResSetIcon output = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetIconNS.ResSetIcon();
                
            CopyValue cvObj = new CopyValue();
            // The flag is false because the response message is the source and the SDK object is
            // the target.
            cvObj.CopyTo(false, ResParameterTable, input, output);

            return output;
        }
    }
}
