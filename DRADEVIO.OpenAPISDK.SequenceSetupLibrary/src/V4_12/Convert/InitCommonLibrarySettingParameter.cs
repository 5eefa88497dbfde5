/*
 * Converts the SDK's common library setting into the message library's class of the same name. The
 * LogInfo and CheckDataInfo branches are copied through a path table kept as an instance field.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_12.Convert
{
    using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.CommonLibrarySettingNS;

    /// <summary>
    /// InitCommonLibrarySettingのパラメータ変換を行うクラスです。
    /// </summary>
    internal class InitCommonLibrarySettingParameter
    {
        /// <summary>
        /// ParameterTable
        /// </summary>
        private string[,] ParameterTable =
        {
            { "CommonLibrarySetting.LogInfo", "CommonLibrarySetting.LogInfo" },
            { "CommonLibrarySetting.CheckDataInfo", "CommonLibrarySetting.CheckDataInfo" }
        };

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public InitCommonLibrarySettingParameter()
        {
        }

        /// <summary>
        /// SDK設定クラスオブジェクトからメッセージ通信ライブラリ設定クラスオブジェクトを生成します。
        /// </summary>
        /// <param name="input">入力となる SDK設定クラスオブジェクト</param>
        /// <returns>出力となる メッセージ通信ライブラリ設定クラスオブジェクト</returns>
        public DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.CommonLibrarySettingNS.CommonLibrarySetting ToMessage(CommonLibrarySetting input)
        {
            // Unlike the static converters, this class is instantiated, yet each call still
            // creates its own CopyValue.
            CopyValue copy = new CopyValue();
            // The output type is written in full because the using directive above binds the short
            // name CommonLibrarySetting to the SDK type of the input.
            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.CommonLibrarySettingNS.CommonLibrarySetting output = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.CommonLibrarySettingNS.CommonLibrarySetting();

            // Both columns of the table hold identical paths, because the two classes share the
            // type name.
            bool convertResult = copy.CopyTo(true, this.ParameterTable, input, output);

            return output;
        }
    }
}
