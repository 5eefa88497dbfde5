/*
 * Converts the SDK common-library settings into the MessageSetup5_2Library settings type, copying
 * LogInfo and CheckDataInfo. Unlike the static converters, this class is instantiated, and it
 * keeps its path table as an instance field that ToMessage reads.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_7.Convert
{
    class InitCommonLibrarySettingParameter
    {
        /// <summary>
        /// Both columns use the CommonLibrarySetting prefix because the source and target types
        /// share a name and differ only by namespace.
        /// </summary>
        string[,] ParameterTable =
        {
            { "CommonLibrarySetting.LogInfo", "CommonLibrarySetting.LogInfo" },
            { "CommonLibrarySetting.CheckDataInfo", "CommonLibrarySetting.CheckDataInfo" },
        };
        public InitCommonLibrarySettingParameter() { }

        public MessageSetup5_2Library.IF.CommonLibrarySettingNS.CommonLibrarySetting ToMessage(SequenceSetupLibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting input)
        {
            MessageSetup5_2Library.IF.CommonLibrarySettingNS.CommonLibrarySetting output =
                new MessageSetup5_2Library.IF.CommonLibrarySettingNS.CommonLibrarySetting();
            CopyValue copyValue = new CopyValue();
            // true is passed, as in the request conversions, because the copy runs from the SDK
            // type to the message type.
            copyValue.CopyTo(true, ParameterTable, input, output);

            return output;
        }
    }
}
