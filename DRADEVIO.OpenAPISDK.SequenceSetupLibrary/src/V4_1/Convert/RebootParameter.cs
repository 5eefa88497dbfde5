/*
 * Builds the reboot request message from the sequence-layer reboot parameters by handing a one-row
 * member-name table and a new message object to CopyValue.CopyTo; the class offers only this
 * static entry point.
 */
using System;
using System.Collections.Generic;

using ReqMessageRebootIf = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtRebootNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqRebootNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_1.Convert
{
    class RebootParameter
    {
        /// <summary>
        /// インスタンス生成禁止
        /// </summary>
        private RebootParameter() { }

        /// <summary>
        /// Reboot用適合クラスに変換する
        /// </summary>
        /// <param name="input">Reboot用基本パラメータ保持クラス</param>
        /// <returns>Reboot用適合クラス</returns>
        public static ReqMessageRebootIf.AppReqExtReboot ToReqMessage(ReqReboot input)
        {
            // The first column names the message member and the second the input member paired
            // with it; ApplicationRegistration is the only member listed.
            string[,] ParameterTable = {
                {"AppReqExtReboot.ApplicationRegistration", "ReqReboot.ApplicationRegistration"}
            };

            ReqMessageRebootIf.AppReqExtReboot output = new ReqMessageRebootIf.AppReqExtReboot();

            //コピー系の処理は CopyValueクラスを通して行うように統一する

            CopyValue ClassCopyVal = new CopyValue();
            ClassCopyVal.CopyTo(true, ParameterTable, input, output);
            return output;
        }
    }
}
