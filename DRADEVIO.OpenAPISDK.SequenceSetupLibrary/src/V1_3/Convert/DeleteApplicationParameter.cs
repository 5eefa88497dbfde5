/*
 * Converts DeleteApplication data in both directions between the SDK interface types and the
 * message types. ToReqMessage turns a ReqDeleteApplication into an AppReqExtDeleteApplication, and
 * ToResSdkIF turns an AppResExtDeleteApplication into a ResDeleteApplication. Each method builds
 * an empty target and hands it, with a name-mapping table, to a new CopyValue, so no state carries
 * over between calls.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_3.Convert
{
    /// <summary>
    /// DeleteApplication要求・応答変換クラス
    /// </summary>
    class DeleteApplicationParameter
    {
        /// <summary>
        /// Each row pairs a message-side member path (left column) with its SDK-side path (right
        /// column); the request maps only ApplicationRegistration.
        /// </summary>
        String[,] ReqParameterTable = new String[,]
		{
			{"AppReqExtDeleteApplication.ApplicationRegistration","ReqDeleteApplication.ApplicationRegistration"}
        };

        String[,] ResParameterTable = new String[,]
		{
			{"AppResExtDeleteApplication.ApplicationRegistration","ResDeleteApplication.ApplicationRegistration"}
		};

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DeleteApplicationParameter()
        {
            
        }

        /// <summary>
        /// 要求DeleteApplicationパラメータ作成
        /// </summary>
        public DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtDeleteApplicationNS.AppReqExtDeleteApplication ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteApplicationNS.ReqDeleteApplication input)
        {
            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtDeleteApplicationNS.AppReqExtDeleteApplication output = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtDeleteApplicationNS.AppReqExtDeleteApplication();
                
            CopyValue cvObj = new CopyValue();
            // Passes true because the target is the message type; the response path passes false
            // but keeps the same left/right column order.
            cvObj.CopyTo(true,ReqParameterTable,input, output);

            return output;
        }

        /// <summary>
        /// UseCaseを利用するアプリ返却 DeleteApplicationパラメータ作成
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResDeleteApplicationNS.ResDeleteApplication ToResSdkIF(DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtDeleteApplicationNS.AppResExtDeleteApplication input)
        {
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResDeleteApplicationNS.ResDeleteApplication output = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResDeleteApplicationNS.ResDeleteApplication();
                
            CopyValue cvObj = new CopyValue();
            cvObj.CopyTo(false, ResParameterTable, input, output);

            return output;
        }

    }
}
