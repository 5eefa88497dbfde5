/*
 * Converts a reboot request from the SDK type into the message-library request by copying the
 * application registration through a one-row path table with CopyValue.CopyTo. Only the static
 * method is usable because the constructor is private.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_5.Convert
{
    /// <summary>
    /// Rebootメソッド用変換クラス
    /// </summary>
    internal class RebootParameter
    {
        #region readonly
        #endregion readonly


        #region private constructor
        /// <summary>
        /// コンストラクタ
        /// </summary>
        private RebootParameter()
        {
        }
        #endregion private constructor

        #region public method
        /// <summary>
        /// システム再起動のパラメーター変換メソッド
        /// </summary>
        /// <param name="input">システム再起動</param>
        /// <returns>システム再起動結果</returns>
        public static MessageSetup5_2Library.IF.AppReqExtRebootNS.AppReqExtReboot ToReqMessage(SequenceSetupLibrary.IF.ReqRebootNS.ReqReboot input)
        {
            // Column 0 is the message-library destination path and column 1 the SDK source path.
            string[,] ParameterTable = new string[1, 2]
            {
                {"AppReqExtReboot.ApplicationRegistration", "ReqReboot.ApplicationRegistration"}
            };
            MessageSetup5_2Library.IF.AppReqExtRebootNS.AppReqExtReboot Result = new MessageSetup5_2Library.IF.AppReqExtRebootNS.AppReqExtReboot();
            CopyValue local = new CopyValue();
            // The flag is true for the SDK-to-message direction.
            local.CopyTo(true, ParameterTable, input, Result);

            return Result;
        }
        #endregion public method
    }
}
