/*
 * Converts the SDK common library setting into the library's setting of the same name, copying its
 * LogInfo and CheckDataInfo sections through CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.CommonLibrarySettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V2_2.Convert
{
    class InitCommonLibrarySettingParameter
    {
        /// <summary>
        /// Both columns carry identical paths because the two types share the CommonLibrarySetting
        /// name; this table is passed with the true flag.
        /// </summary>
        private string[, ] m_ParameterTable = new string[, ]
        {
            {"CommonLibrarySetting.LogInfo","CommonLibrarySetting.LogInfo"},
            {"CommonLibrarySetting.CheckDataInfo","CommonLibrarySetting.CheckDataInfo"}
        };

        public InitCommonLibrarySettingParameter() { }

        public CommonLibrarySetting ToMessage(IF.CommonLibrarySettingNS.CommonLibrarySetting input)
        {
            CommonLibrarySetting outputObj = new CommonLibrarySetting();

            CopyValue cpyVal = new CopyValue();
            cpyVal.CopyTo(true, m_ParameterTable, input, outputObj);
            return outputObj;

        }
    }
}
