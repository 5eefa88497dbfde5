/*
 * Builds the MessageSetup5_2 Reboot request from the SDK ReqReboot. ToReqMessage pairs
 * ApplicationRegistration on both sides in a one-row table and lets CopyValue.CopyTo fill a new
 * AppReqExtReboot; no response conversion is defined here.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtRebootNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqRebootNS;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_11.Convert
{
    /// <summary>
    /// Reboot要求・応答メッセージポインタ生成クラス
    /// </summary>
    class RebootParameter
    {
        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        private RebootParameter()
        {

        }

        /// <summary>
        /// Reboot要求メッセージポインタを生成する。
        /// </summary>
        /// <param name="input">要求引数</param>
        /// <returns>Reboot要求メッセージポインタ</returns>
        public static AppReqExtReboot ToReqMessage(ReqReboot input)
        {
            // The registration of the requesting application is the only member this table names.
            string[,] ParameterTable = new string[,]{
                                            {"AppReqExtReboot.ApplicationRegistration",
                                             "ReqReboot.ApplicationRegistration"}
                                            };
            AppReqExtReboot output = new AppReqExtReboot();
            new CopyValue().CopyTo(true, ParameterTable, input, output);

            return output;
        }
    }
}
