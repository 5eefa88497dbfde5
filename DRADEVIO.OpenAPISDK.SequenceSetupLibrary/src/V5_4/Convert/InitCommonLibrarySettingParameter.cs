/*
 * Builds the message library's CommonLibrarySetting from the SDK type of the same name by copying
 * LogInfo and CheckDataInfo through CopyValue.CopyTo with the SDK-to-message flag.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.CommonLibrarySettingNS;
using System;
using System.Collections.Generic;
using MSG = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.CommonLibrarySettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_4.Convert
{
    internal class InitCommonLibrarySettingParameter
    {
        /// <summary>
        /// Both columns hold the same text because the source and target types share a name and
        /// differ only by namespace.
        /// </summary>
        private string[,] ParameterTable =
            {
                {"CommonLibrarySetting.LogInfo", "CommonLibrarySetting.LogInfo"}
                , {"CommonLibrarySetting.CheckDataInfo", "CommonLibrarySetting.CheckDataInfo"}
            };

        public InitCommonLibrarySettingParameter() { }

        public MSG.CommonLibrarySetting ToMessage(CommonLibrarySetting input)
        {
            MSG.CommonLibrarySetting output = new MSG.CommonLibrarySetting();
            CopyValue cValue = new CopyValue();

            cValue.CopyTo(true, ParameterTable, input, output);
            return output;
        }

    }
}
