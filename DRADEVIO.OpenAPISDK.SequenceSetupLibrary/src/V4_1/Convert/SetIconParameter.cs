/*
 * Builds the icon request message: CopyValue.CopyTo maps six members through a member-name table,
 * and FileStream, which has no row, is assigned from the input once the copy is done.
 */
using System;
using System.Collections.Generic;

using ReqMessageSetIconIf = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetIconNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetIconNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_1.Convert
{
    class SetIconParameter
    {
        /// <summary>
        /// インスタンス生成禁止
        /// </summary>
        private SetIconParameter() { }

        /// <summary>
        /// SetIcon用適合クラスに変換する
        /// </summary>
        /// <param name="input">SetIcon用基本パラメータ保持クラス</param>
        /// <returns>SetIcon用適合クラス</returns>
        public static ReqMessageSetIconIf.AppReqExtSetIcon ToReqMessage(ReqSetIcon input)
        {
            // The table covers registration, icon type, both icon members, file name and signed
            // form, but not the stream.
            string[,] ParameterTable = {
                {"AppReqExtSetIcon.ApplicationRegistration", "ReqSetIcon.ApplicationRegistration"},
                {"AppReqExtSetIcon.IconType", "ReqSetIcon.IconType"},
                {"AppReqExtSetIcon.ApplicationLogoIcon", "ReqSetIcon.ApplicationLogoIcon"},
                {"AppReqExtSetIcon.CommonIcon", "ReqSetIcon.CommonIcon"},
                {"AppReqExtSetIcon.FileName", "ReqSetIcon.FileName"},
                {"AppReqExtSetIcon.theSignedForm", "ReqSetIcon.theSignedForm"}
            };

            ReqMessageSetIconIf.AppReqExtSetIcon output
                = new ReqMessageSetIconIf.AppReqExtSetIcon();

            //コピー系の処理は CopyValueクラスを通して行うように統一する

            CopyValue ClassCopyVal = new CopyValue();
            ClassCopyVal.CopyTo(true, ParameterTable, input, output);
            // This is set after CopyTo, so the direct assignment is the value the message keeps.
            output.FileStream = input.FileStream;
            return output;
        }
    }
}
