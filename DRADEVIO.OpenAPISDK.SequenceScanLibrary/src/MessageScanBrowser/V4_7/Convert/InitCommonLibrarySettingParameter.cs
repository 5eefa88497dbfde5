/*
 * Copies the SDK's CommonLibrarySetting into the library type of the same name, mapping LogInfo
 * and CheckDataInfo through CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.CommonLibrarySettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_7.Convert
{
    class InitCommonLibrarySettingParameter
    {
        /// <summary>
        /// The parameter type is fully qualified because the using directive makes the bare name
        /// CommonLibrarySetting mean the library type. As a result, both columns of the table read
        /// identically.
        /// </summary>
        public static CommonLibrarySetting ToMessage(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting input)
        {
            //Note:浅いコピーを行う引数が文字列と値の場合は必ず名称を結合して親クラス直下に含めること
            string[,] baseAssemblyArray = new string[,]{
                {"CommonLibrarySetting.LogInfo","CommonLibrarySetting.LogInfo"},
                {"CommonLibrarySetting.CheckDataInfo","CommonLibrarySetting.CheckDataInfo"},
            }; ;

            CommonLibrarySetting output = new CommonLibrarySetting();
            new CopyValue().CopyTo(true, baseAssemblyArray, input, output);

            return output;
        }
    }
}
