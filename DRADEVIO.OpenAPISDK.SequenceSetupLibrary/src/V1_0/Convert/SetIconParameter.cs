/*
 * Converts a set-icon exchange. The request copies the registration, icon type, both icon members,
 * file name and theSignedForm through the table, then sets FileStream directly. The response maps
 * Icon alone back to the SDK type.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetIconNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtSetIconNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_0.Convert
{
    internal class SetIconParameter
    {
        /// <summary>
        /// ReqメッセージとパラメータProfileの情報テーブル
        /// </summary>
        private string[,] ReqParameterTable = new string[,]
        {
{"AppReqExtSetIcon.ApplicationRegistration"                                , "ReqSetIcon.ApplicationRegistration"},
{"AppReqExtSetIcon.IconType"                                               , "ReqSetIcon.IconType"},
{"AppReqExtSetIcon.ApplicationLogoIcon"                                    , "ReqSetIcon.ApplicationLogoIcon"},
{"AppReqExtSetIcon.CommonIcon"                                             , "ReqSetIcon.CommonIcon"},
{"AppReqExtSetIcon.FileName"                                               , "ReqSetIcon.FileName"},
{"AppReqExtSetIcon.theSignedForm"                                          , "ReqSetIcon.theSignedForm"},
};
            

        /// <summary>
        /// ResメッセージとパラメータProfileの情報テーブル
        /// </summary>
        private string[,] ResParameterTable = new string[,]
        {
{"AppResExtSetIcon.Icon"                                   , "ResSetIcon.Icon"},
};

        #region " public methods "

        public AppReqExtSetIcon ToReqMessage(SequenceSetupLibrary.IF.ReqSetIconNS.ReqSetIcon input)
        {
            AppReqExtSetIcon output1 = new AppReqExtSetIcon();
            CopyValue cv = new CopyValue();
            cv.CopyTo(true, ReqParameterTable, input, output1);

            // FileStream is absent from ReqParameterTable, so it is moved here after CopyTo, as
            // GetIconParameter does for its response. This dereferences input, so input must not
            // be null.
            output1.FileStream = input.FileStream;
            return output1;
        }

        public SequenceSetupLibrary.IF.ResSetIconNS.ResSetIcon ToResSdkIF (AppResExtSetIcon input)
        {
            SequenceSetupLibrary.IF.ResSetIconNS.ResSetIcon resSetIcon = new SequenceSetupLibrary.IF.ResSetIconNS.ResSetIcon();
            CopyValue cv = new CopyValue();
            // false marks the SDK response as the target; the table names only Icon.
            cv.CopyTo(false, ResParameterTable, input, resSetIcon);

            return resSetIcon;
        }

        #endregion
    }
}
