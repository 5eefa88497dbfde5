/*
 * Turns the SDK's common library setting into the message library's setting of the same name. It
 * passes a two-row table for LogInfo and CheckDataInfo, with true as the flag, to CopyValue.CopyTo
 * on a new target. Both imported namespaces define a CommonLibrarySetting, so the types must be
 * written with their full namespace to avoid an ambiguous reference.
 */
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.CommonLibrarySettingNS;

using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.CommonLibrarySettingNS;


namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_0.Convert
{
    internal class InitCommonLibrarySettingParameter
    {
        /// <summary>
        /// CommonLibrarySettingをMessageへ変換
        /// </summary>
        /// <param name="input">SDK I/F</param>
        /// <returns>Message</returns>
        public static DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.CommonLibrarySettingNS.CommonLibrarySetting ToMessage(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting input)
        {
            // コピー情報
            string[,] copyInfo = new string[,]
            {
                { "CommonLibrarySetting.LogInfo", "CommonLibrarySetting.LogInfo" }
                , { "CommonLibrarySetting.CheckDataInfo", "CommonLibrarySetting.CheckDataInfo" }
            };

            // データコピー用のオブジェクトを生成
            DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.CommonLibrarySettingNS.CommonLibrarySetting output = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.CommonLibrarySettingNS.CommonLibrarySetting();

            // コピーを実行する
            new CopyValue().CopyTo(true, copyInfo, input, output);

            // Both columns read the same here because the two types share one name.
            return output;
        }
    }
}
