/*
 * Maps a delete-application request and its response between the SDK interface types and the
 * MessageSetup5_2 message types. Each method creates a new target and a new CopyValue. CopyTo then
 * fills the target from a table whose rows pair a message-side path (left) with an SDK-side path
 * (right).
 */
using System;
using System.Collections.Generic;using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtDeleteApplicationNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtDeleteApplicationNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_0.Convert
{
    internal class DeleteApplicationParameter
    {
        /// <summary>
        /// ReqメッセージとパラメータProfileの情報テーブル
        /// </summary>
        private string[,] ReqParameterTable = new string[,]
        {
{"AppReqExtDeleteApplication.ApplicationRegistration"                                        , "ReqDeleteApplication.ApplicationRegistration"},
};

        /// <summary>
        /// ResメッセージとパラメータProfileの情報テーブル
        /// </summary>
        private string[,] ResParameterTable = new string[,]
        {
{"AppResExtDeleteApplication.ApplicationRegistration"                                          , "ResDeleteApplication.ApplicationRegistration"},
};


        #region " public methods "

        public AppReqExtDeleteApplication ToReqMessage(SequenceSetupLibrary.IF.ReqDeleteApplicationNS.ReqDeleteApplication input)
        {
            AppReqExtDeleteApplication output1 = new AppReqExtDeleteApplication();
            CopyValue cv = new CopyValue();
            // true is passed here because the message is the target; ToResSdkIF passes false
            // because the SDK object is the target.
            cv.CopyTo(true, ReqParameterTable, input, output1);

            return output1;
        }

        public SequenceSetupLibrary.IF.ResDeleteApplicationNS.ResDeleteApplication ToResSdkIF(AppResExtDeleteApplication input)
        {
            SequenceSetupLibrary.IF.ResDeleteApplicationNS.ResDeleteApplication resDeleteApplication = new SequenceSetupLibrary.IF.ResDeleteApplicationNS.ResDeleteApplication();
            CopyValue cv = new CopyValue();
            // The response table has a single row, so ApplicationRegistration is the only member
            // it names for copying.
            cv.CopyTo(false, ResParameterTable, input, resDeleteApplication);

            return resDeleteApplication;
        }

        #endregion
    }
}
