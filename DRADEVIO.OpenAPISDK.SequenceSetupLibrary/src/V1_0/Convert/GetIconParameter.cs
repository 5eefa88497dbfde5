/*
 * Converts a get-icon exchange. ToReqMessage copies ApplicationRegistration, IconType and Icon
 * into the request message. ToResSdkIF copies Icon, FileName and theSignedForm into the SDK
 * response, then carries FileStream across by direct assignment outside the table.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetIconNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetIconNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_0.Convert
{
    internal class GetIconParameter
    {
        /// <summary>
        /// ReqメッセージとパラメータProfileの情報テーブル
        /// </summary>
        private string[,] ReqParameterTable = new string[,]
        {
{"AppReqExtGetIcon.ApplicationRegistration"                                , "ReqGetIcon.ApplicationRegistration"},
{"AppReqExtGetIcon.IconType"                                                , "ReqGetIcon.IconType"},
{"AppReqExtGetIcon.Icon"                                                    , "ReqGetIcon.Icon"},
};

        /// <summary>
        /// ResメッセージとパラメータProfileの情報テーブル
        /// </summary>
        private string[,] ResParameterTable = new string[,]
        {
{"AppResExtGetIcon.Icon"                                   , "ResGetIcon.Icon"},
{"AppResExtGetIcon.FileName"                               , "ResGetIcon.FileName"},
{"AppResExtGetIcon.theSignedForm"                          , "ResGetIcon.theSignedForm"},
};

        #region " public methods "

        public AppReqExtGetIcon ToReqMessage(SequenceSetupLibrary.IF.ReqGetIconNS.ReqGetIcon input)
        {
            AppReqExtGetIcon output1 = new AppReqExtGetIcon();
            CopyValue cv = new CopyValue();
            // Table rows pair dotted paths with the message side first; true tells CopyTo that the
            // message is the target.
            cv.CopyTo(true, ReqParameterTable, input, output1);

            return output1;
        }

        public SequenceSetupLibrary.IF.ResGetIconNS.ResGetIcon ToResSdkIF(AppResExtGetIcon input)
        {
            SequenceSetupLibrary.IF.ResGetIconNS.ResGetIcon resGetIcon = new SequenceSetupLibrary.IF.ResGetIconNS.ResGetIcon();
            CopyValue cv = new CopyValue();
            cv.CopyTo(false, ResParameterTable, input, resGetIcon);
            
            // FileStream is not listed in ResParameterTable, so it is moved here after CopyTo.
            // This line dereferences input, so input must not be null.
            resGetIcon.FileStream = input.FileStream;

            return resGetIcon;
        }

        #endregion
    }
}
