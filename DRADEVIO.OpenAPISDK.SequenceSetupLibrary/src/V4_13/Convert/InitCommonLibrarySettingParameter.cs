/*
 * Converts the SDK's CommonLibrarySetting into the MessageSetup5_2Library type of the same name by
 * copying LogInfo and CheckDataInfo through CopyValue.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_13.Convert
{

    class InitCommonLibrarySettingParameter
    {
        /// <summary>
        /// Both columns use the same path text because the SDK and message types share their class
        /// and field names; only the namespaces differ.
        /// </summary>
        private string[,] ParameterTable = new string[,] {
            { "CommonLibrarySetting.LogInfo", "CommonLibrarySetting.LogInfo" },
            { "CommonLibrarySetting.CheckDataInfo", "CommonLibrarySetting.CheckDataInfo" },
        };

        public InitCommonLibrarySettingParameter()
        {
        }


        public MessageSetup5_2Library.IF.CommonLibrarySettingNS.CommonLibrarySetting ToMessage(
            SequenceSetupLibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting input)
        {
            MessageSetup5_2Library.IF.CommonLibrarySettingNS.CommonLibrarySetting output = new MessageSetup5_2Library.IF.CommonLibrarySettingNS.CommonLibrarySetting();

            new CopyValue().CopyTo(true, this.ParameterTable, input, output);

            return output;
        }
    }

}
