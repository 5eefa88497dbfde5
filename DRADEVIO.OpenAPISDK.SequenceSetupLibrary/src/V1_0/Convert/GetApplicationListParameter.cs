/*
 * Builds the SDK get-application-list response from the MessageSetup5_2 response message. Only the
 * response direction exists, and the table maps ApplicationRegistrationList alone.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetApplicationListNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_0.Convert
{
    internal class GetApplicationListParameter
    {
        /// <summary>
        /// ResメッセージとパラメータProfileの情報テーブル
        /// </summary>
        private string[,] ResParameterTable = new string[,]
        {
{"AppResExtGetApplicationList.ApplicationRegistrationList"                                        , "ResGetApplicationList.ApplicationRegistrationList"},
};

        #region " public methods "

        public SequenceSetupLibrary.IF.ResGetApplicationListNS.ResGetApplicationList ToResSdkIF (AppResExtGetApplicationList input)
        {
            SequenceSetupLibrary.IF.ResGetApplicationListNS.ResGetApplicationList resGetApplicationList = new SequenceSetupLibrary.IF.ResGetApplicationListNS.ResGetApplicationList();
            CopyValue cv = new CopyValue();
            // false marks the SDK object as the copy target. The result and the CopyValue are
            // created fresh on each call, so nothing carries over from earlier calls.
            cv.CopyTo(false, ResParameterTable, input, resGetApplicationList);

            return resGetApplicationList;
        }
    }
    #endregion
}
