/*
 * Converts the SDK's common library setting into the message library's setting of the same name.
 * The only method builds a two-row path table, creates an empty message-side object and has a new
 * CopyValue instance copy LogInfo and CheckDataInfo with the SDK-to-message flag.
 */
namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_6.Convert
{
    /// <summary>
    /// Convert関連第2章付録9.2を参照
    /// </summary>
    internal class InitCommonLibrarySettingParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public InitCommonLibrarySettingParameter()
        {
        }
        #region メソッド
        /// <summary>
        /// SequenceScanLibrary.IF.CommonLibrarySettingNS.CommonLibrarySettingオブジェクトから
        /// MessageXXXLibrary.IF.CommonLibrarySettingNS.CommonLibrarySettingオブジェクトへの変換を行う
        /// </summary>
        /// <param name="input">SequenceScanLibrary.IF.CommonLibrarySettingNS.CommonLibrarySettingオブジェクト</param>
        /// <returns>MessageXXXLibrary.IF.CommonLibrarySettingNS.CommonLibrarySettingオブジェクト</returns>
        public static MessageScanBrowser3_6Library.IF.CommonLibrarySettingNS.CommonLibrarySetting ToMessage(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting input)
        {
            // CopyValue処理
            string[,] list = new string[,]{
                {"CommonLibrarySetting.LogInfo", "CommonLibrarySetting.LogInfo"},
                {"CommonLibrarySetting.CheckDataInfo", "CommonLibrarySetting.CheckDataInfo"}
            };

            MessageScanBrowser3_6Library.IF.CommonLibrarySettingNS.CommonLibrarySetting result = new MessageScanBrowser3_6Library.IF.CommonLibrarySettingNS.CommonLibrarySetting();
            CopyValue copyVal = new CopyValue();
            // Both columns read the same because the SDK and message types share the name
            // CommonLibrarySetting; true marks the SDK input, as in the other SDK-to-message
            // conversions.
            copyVal.CopyTo(true, list, input, result);

            return result;
        }
        #endregion
    }
}
