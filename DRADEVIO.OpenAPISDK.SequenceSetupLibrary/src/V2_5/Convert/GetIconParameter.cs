/*
 * Converts an icon request from the SDK type into the message-library request, and converts the
 * icon response back into the SDK type. Both directions copy three members through a path table
 * and CopyValue.CopyTo. The response method also assigns the file stream member directly after the
 * copy, outside the table.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_5.Convert
{
    /// <summary>
    /// GetIconメソッド用変換クラス
    /// </summary>
    internal class GetIconParameter
    {
        #region readonly
        #endregion readonly

        #region private constructor
        /// <summary>
        /// コンストラクタ
        /// </summary>
        private GetIconParameter()
        {
        }
        #endregion private constructor

        #region public method
        /// <summary>
        /// アイコン情報取得のパラメーター変換メソッド
        /// </summary>
        /// <param name="input">アイコン情報取得</param>
        /// <returns>アイコン情報取得結果</returns>
        public static MessageSetup5_2Library.IF.AppReqExtGetIconNS.AppReqExtGetIcon ToReqMessage(SequenceSetupLibrary.IF.ReqGetIconNS.ReqGetIcon input)
        {
            // Three rows copy application registration, icon type and icon; column 0 is the
            // message-library destination path.
            string[,] ParameterTable = new string[3, 2]
            {
                {"AppReqExtGetIcon.ApplicationRegistration", "ReqGetIcon.ApplicationRegistration"},
                {"AppReqExtGetIcon.IconType", "ReqGetIcon.IconType"},
                {"AppReqExtGetIcon.Icon", "ReqGetIcon.Icon"}
            };
            MessageSetup5_2Library.IF.AppReqExtGetIconNS.AppReqExtGetIcon Result = new MessageSetup5_2Library.IF.AppReqExtGetIconNS.AppReqExtGetIcon();
            CopyValue local = new CopyValue();
            local.CopyTo(true, ParameterTable, input, Result);

            return Result;
        }

        /// <summary>
        /// アイコン情報取得のパラメータ取得メソッド
        /// </summary>
        /// <param name="input">アイコン情報取得</param>
        /// <returns>アイコン情報取得結果</returns>
        public static SequenceSetupLibrary.IF.ResGetIconNS.ResGetIcon ToResSdkIF(MessageSetup5_2Library.IF.AppResExtGetIconNS.AppResExtGetIcon input)
        {
            // FileStream has no row here; it is set separately after CopyTo.
            string[,] ParameterTable = new string[3, 2]
            {
                {"AppResExtGetIcon.Icon", "ResGetIcon.Icon"},
                {"AppResExtGetIcon.FileName", "ResGetIcon.FileName"},
                {"AppResExtGetIcon.theSignedForm", "ResGetIcon.theSignedForm"}
            };
            SequenceSetupLibrary.IF.ResGetIconNS.ResGetIcon Result = new SequenceSetupLibrary.IF.ResGetIconNS.ResGetIcon();
            CopyValue local = new CopyValue();
            local.CopyTo(false, ParameterTable, input, Result);

            // Dereferencing input here means a null input throws NullReferenceException at this
            // point if CopyTo has not already thrown. The stream member goes to the result by
            // plain assignment.
            Result.FileStream = input.FileStream;

            return Result;
        }
        #endregion public method
    }
}
