/*
 * Builds the message-library CommonLibrarySetting from the SDK interface type of the same name. It
 * passes both objects and a two-row name table to CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.CommonLibrarySettingNS;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_1.Convert
{
    /// <summary>
    /// パラメータの変換クラス
    /// </summary>
    class InitCommonLibrarySettingParameter
    {
        /// <summary>
        /// Both columns use the CommonLibrarySetting prefix because the source and target types
        /// share that name in different namespaces. LogInfo and CheckDataInfo are the mapped
        /// members.
        /// </summary>
        private string[,] ParameterTable =
        {
            { "CommonLibrarySetting.LogInfo", "CommonLibrarySetting.LogInfo" },
            { "CommonLibrarySetting.CheckDataInfo", "CommonLibrarySetting.CheckDataInfo" },
        };

        public InitCommonLibrarySettingParameter()
        {
        }

        /// <summary>
        /// SDKIF[インターフェース仕様書]からメッセージへの変換
        /// </summary>
        public CommonLibrarySetting ToMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting input)
        {
            CommonLibrarySetting commonLibrarySetting = new CommonLibrarySetting();
            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(true, ParameterTable, input, commonLibrarySetting);
            return commonLibrarySetting;
        }
    }
}
