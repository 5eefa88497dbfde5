/*
 * Maps the SDK's common library setting onto the message library's type of the same name, copying
 * the log and data-check members with one CopyTo call.
 */
using System;

using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.CommonLibrarySettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_5.Convert
{
    class InitCommonLibrarySettingParameter
    {
        /// <summary>
        /// Both columns hold the same path because the SDK and message types share the class name
        /// CommonLibrarySetting. The table is per instance but is never modified.
        /// </summary>
        private string[,] ParameterTable = {
            { "CommonLibrarySetting.LogInfo", "CommonLibrarySetting.LogInfo" },
            { "CommonLibrarySetting.CheckDataInfo", "CommonLibrarySetting.CheckDataInfo" }
        };

        public InitCommonLibrarySettingParameter()
        {
        }

        public CommonLibrarySetting ToMessage(SequenceSetupLibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting input)
        {
            CommonLibrarySetting Output = new CommonLibrarySetting();
            new CopyValue().CopyTo(true, this.ParameterTable, input, Output);

            return Output;
        }
    }
}
