/*
 * Maps confirm requests and responses between the SDK interface types and the message-layer types.
 * Each direction creates a new output object and a fresh CopyValue, then lets CopyTo copy the
 * members named in a table of path pairs. The request direction passes true to CopyTo and the
 * response direction passes false.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_1.Convert {
    using System;
    using System.Collections.Generic;

    // リクエスト共通メッセージ
    using ReqConfirm = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqConfirmNS.ReqConfirm;
    using ReqConfirmApplicationRegistration = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqConfirmNS.ApplicationRegistration;

    // レスポンス共通メッセージ
    using ResConfirm = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResConfirmNS.ResConfirm;

    using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtConfirmNS;
    using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtConfirmNS;

    internal class ConfirmParameter {
        /// <summary>
        /// Each row pairs a message path with its SDK path; a request copies Session,
        /// ApplicationRegistration and Item.
        /// </summary>
        private string[,] ReqParameterTable = new string[,] {
            { "AppReqExtConfirm.Session", "ReqConfirm.Session" },
            { "AppReqExtConfirm.ApplicationRegistration", "ReqConfirm.ApplicationRegistration" },
            { "AppReqExtConfirm.Item", "ReqConfirm.Item" },
        };

        /// <summary>
        /// Only Result and Item are listed, so no other response member is copied by ToResSdkIF.
        /// </summary>
        private string[,] ResParameterTable = new string[,] {
            { "AppResExtConfirm.Result", "ResConfirm.Result" },
            { "AppResExtConfirm.Item", "ResConfirm.Item" },
        };

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ConfirmParameter() {
        }

        /// <summary>
        /// メッセージ=>SDK IF 変換
        /// </summary>
        public ResConfirm ToResSdkIF(AppResExtConfirm input) {
            ResConfirm output = new ResConfirm();

            CopyValue convertParameter = new CopyValue();
            // The false flag marks the message-to-SDK direction, unlike the true used in
            // ToReqMessage.
            convertParameter.CopyTo(false, this.ResParameterTable, input, output);

            return output;
        }

        /// <summary>
        /// IF=>メッセージ変換
        /// </summary>
        public AppReqExtConfirm ToReqMessage(ReqConfirm input) {
            // The output is always new, so nothing from a previous call is carried over.
            AppReqExtConfirm output = new AppReqExtConfirm();

            CopyValue convertParameter = new CopyValue();
            convertParameter.CopyTo(true, this.ReqParameterTable, input, output);

            return output;
        }
    }
}
