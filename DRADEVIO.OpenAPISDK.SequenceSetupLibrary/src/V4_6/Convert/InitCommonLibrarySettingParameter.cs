/*
 * Converts the SDK interface CommonLibrarySetting into the message-library type of the same name.
 * A two-row name table, the input and a new target go to CopyValue.CopyTo with the flag set to
 * true. Unlike the static converters beside it, this class keeps its table as an instance field,
 * so a caller creates an instance and then calls ToMessage.
 */
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.CommonLibrarySettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_6.Convert
{
    /// <summary>
    /// 変換時のパラメータテーブルクラス
    /// </summary>
    internal class InitCommonLibrarySettingParameter
    {
        /// <summary>
        /// パラメータテーブル
        /// </summary>
        private string[,] ParameterTable = 
        {
            {"CommonLibrarySetting.LogInfo",          "CommonLibrarySetting.LogInfo"},
            {"CommonLibrarySetting.CheckDataInfo",    "CommonLibrarySetting.CheckDataInfo"}
        };

        public InitCommonLibrarySettingParameter() { }

        #region To System.Message.CommonLibrarySetting

        /// <summary>
        /// System.Message.CommonLibrarySetting中継クラスへの値変換メソッド
        /// </summary>
        /// <param name="input">アプリからの受信データ</param>
        /// <returns>変換後のパラメータデータ</returns>
        public CommonLibrarySetting ToMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting input)
        {
            CommonLibrarySetting ret = new CommonLibrarySetting();

            CopyValue cls = new CopyValue();
            // Both rows map LogInfo and CheckDataInfo to the same names on each side.
            cls.CopyTo(true, ParameterTable, input, ret);

            return ret;
        }
      
        #endregion
    }
}
