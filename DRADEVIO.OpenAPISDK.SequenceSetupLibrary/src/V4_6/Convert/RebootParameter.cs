/*
 * Converts the SDK interface reboot request into the message-library AppReqExtReboot. A one-row
 * name table, the input and a new target go to CopyValue.CopyTo with the request flag set to true.
 */
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtRebootNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqRebootNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_6.Convert
{
    /// <summary>
    /// 変換時のパラメータテーブルクラス
    /// </summary>
    internal class RebootParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        private RebootParameter() { }

        /// <summary>
        /// AppReqExtReboot に変換
        /// </summary>
        /// <param name="input">Request SDK Message Setup Library 電文クラスAppReqExtReboot</param>
        /// <returns>変換したReqMessageデータ</returns>
        public static AppReqExtReboot ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqRebootNS.ReqReboot input)
        {
            // パラメータ名テーブル
            string[,] ParameterTable = 
            {
                {"AppReqExtReboot.ApplicationRegistration", "ReqReboot.ApplicationRegistration"}
            };

            AppReqExtReboot ret = new AppReqExtReboot();

            // データコピーはパラメータ辞書を用いて行う
            CopyValue cls = new CopyValue();
            // ApplicationRegistration is the only row in the table, so it is the only field this
            // conversion names for CopyTo.
            cls.CopyTo(true, ParameterTable, input, ret);

            return ret;
        }
    }
}
