/*
 * Converts between the SDK interface delete-application request and response types and the
 * message-library AppReqExtDeleteApplication and AppResExtDeleteApplication types. Each method
 * creates an empty target, passes it with the source and one of the two name tables to a new
 * CopyValue through CopyTo, and returns the filled target. The class keeps no state between calls.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtDeleteApplicationNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtDeleteApplicationNS;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_1.Convert
{
    /// <summary>
    /// パラメータの変換クラス
    /// </summary>
    class DeleteApplicationParameter
    {
        /// <summary>
        /// Each row pairs a member path on the message-library type (left) with the matching path
        /// on the SDK interface type (right). Here the request carries only
        /// ApplicationRegistration.
        /// </summary>
        private string[,] ReqParameterTable =
        {
            { "AppReqExtDeleteApplication.ApplicationRegistration", "ReqDeleteApplication.ApplicationRegistration" },
        };
        /// <summary>
        /// The columns keep the same order as in the request table, even though the response source
        /// is the left-hand type and the target is the right-hand type.
        /// </summary>
        private string[,] ResParameterTable =
        {
            { "AppResExtDeleteApplication.ApplicationRegistration", "ResDeleteApplication.ApplicationRegistration" },
        };

        public DeleteApplicationParameter()
        {
        }

        /// <summary>
        /// QueryメッセージからSDKIF[メソッドの引数]への変換
        /// </summary>
        /// <param name="input">Queryメッセージ</param>
        public AppReqExtDeleteApplication ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteApplicationNS.ReqDeleteApplication input)
        {
            AppReqExtDeleteApplication req = new AppReqExtDeleteApplication();
            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(true, ReqParameterTable, input, req);
            return req;
        }

        /// <summary>
        /// ResponseメッセージからSDKIF[メソッドの戻り値]への変換
        /// </summary>
        /// <param name="input">Responseメッセージ</param>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResDeleteApplicationNS.ResDeleteApplication ToResSdkIF(AppResExtDeleteApplication input)
        {
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResDeleteApplicationNS.ResDeleteApplication res = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResDeleteApplicationNS.ResDeleteApplication();
            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(false, ResParameterTable, input, res);
            return res;
        }
    }
}
