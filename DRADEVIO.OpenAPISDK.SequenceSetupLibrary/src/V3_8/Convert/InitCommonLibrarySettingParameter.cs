/*
 * Converts the SDK's common-library settings into the message-layer settings of the same type
 * name, copying LogInfo and CheckDataInfo through CopyValue. Unlike the other converters, this
 * class is instantiated and keeps its name table in an instance field.
 */
using System;
using DRADEVIO.OpenAPISDK;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.CommonLibrarySettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_8.Convert
{
    /// <summary>共通処理の設定・初期化のパラメータクラス</summary>
    internal class InitCommonLibrarySettingParameter
    {
        /// <summary>
        /// 入力元の名称と出力先の名称を定義
        /// </summary>
        //                                     入力元の名称                                     , 出力先の名称 
        private string[,] ParameterTable = { { "CommonLibrarySetting.LogInfo"                 , "CommonLibrarySetting.LogInfo" },
                                             { "CommonLibrarySetting.CheckDataInfo"           , "CommonLibrarySetting.CheckDataInfo" } };

        /// <summary>
        /// パラメータ変換 メッセージ方向
        /// </summary>
        public CommonLibrarySetting ToMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting input)
        {
            // The input is fully qualified because both namespaces define CommonLibrarySetting;
            // the using directive makes the unqualified name refer to the message-layer type
            // created here.
            CommonLibrarySetting output = new CommonLibrarySetting();

            CopyValue copy = new CopyValue();
            copy.CopyTo(true, ParameterTable, input, output);

            return output;
        }
    }
}
