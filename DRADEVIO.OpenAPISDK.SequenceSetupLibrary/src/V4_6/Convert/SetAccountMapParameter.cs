/*
 * Converts the SDK interface account-map request into the message-library AppReqExtSetAccountMap.
 * A three-row name table, the input and a new target go to CopyValue.CopyTo with the request flag
 * true.
 */
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetAccountMapNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetAccountMapNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_6.Convert
{
    /// <summary>
    /// 変換時のパラメータテーブルクラス
    /// </summary>
    internal class SetAccountMapParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        private SetAccountMapParameter() { }

        /// <summary>
        /// AppReqExtSetAccountMap に変換
        /// </summary>
        /// <param name="input">Request SDK Message Setup Library 電文クラスAppReqExtSetAccountMap </param>
        /// <returns>変換したReqMessageデータ</returns>
        public static AppReqExtSetAccountMap ToReqMessage(ReqSetAccountMap input)
        {
            // パラメータ名テーブル
            string[,] ParameterTable = 
            {
                {"AppReqExtSetAccountMap.ApplicationRegistration",     "ReqSetAccountMap.ApplicationRegistration"},
                {"AppReqExtSetAccountMap.SpecialUserType",             "ReqSetAccountMap.SpecialUserType"},
                {"AppReqExtSetAccountMap.AccountMap",                  "ReqSetAccountMap.AccountMap"}
            };

            AppReqExtSetAccountMap ret = new AppReqExtSetAccountMap();

            // データコピーはパラメータ辞書を用いて行う
            CopyValue cls = new CopyValue();
            // The table names ApplicationRegistration, SpecialUserType and AccountMap; no other
            // field is set on the result here.
            cls.CopyTo(true, ParameterTable, input, ret);

            return ret;
        }
    }
}
