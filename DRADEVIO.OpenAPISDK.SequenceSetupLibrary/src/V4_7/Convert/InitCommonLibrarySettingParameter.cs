/*
 * Converts the SequenceSetupLibrary CommonLibrarySetting into the MessageSetup5_2Library type of
 * the same name by copying LogInfo and CheckDataInfo with CopyValue.CopyTo. Unlike the static
 * converters, ToMessage is an instance method that reads an instance table, so the class must be
 * created before use.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_7.Convert {
    /// <summary>
    /// InitCommonLibrarySettingのパラメータコンバートのクラスです。
    /// </summary>
    internal class InitCommonLibrarySettingParameter {
        /// <summary>
        /// パラメータコンバートテーブルです。
        /// </summary>
        private string[,] ParameterTable = {
            { "CommonLibrarySetting.LogInfo", "CommonLibrarySetting.LogInfo" },
            { "CommonLibrarySetting.CheckDataInfo", "CommonLibrarySetting.CheckDataInfo" }
        };

        /// <summary>
        /// sequenceSDKからSDK内管理クラスへコンバートする
        /// </summary>
        /// <param name="input">CommonLibrarySetting</param>
        /// <returns>CommonLibrarySetting</returns>
        public DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.CommonLibrarySettingNS.CommonLibrarySetting ToMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting input) {
            // オブジェクト生成
            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.CommonLibrarySettingNS.CommonLibrarySetting output = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.CommonLibrarySettingNS.CommonLibrarySetting();

            // パラメータごとの設定
            new CopyValue().CopyTo(true, this.ParameterTable, input, output);

            // Each call returns a newly created object, so results of separate calls never share a
            // top-level instance.
            return output;
        }
    }
}
