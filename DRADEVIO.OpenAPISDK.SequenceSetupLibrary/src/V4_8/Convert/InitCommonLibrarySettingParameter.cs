/*
 * Converts the SDK's common-library setting into the message library's same-named type by copying
 * LogInfo and CheckDataInfo through CopyValue.CopyTo. The table is held in an instance field, so
 * unlike the static converters beside it, an instance must be created before ToMessage is called.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.CommonLibrarySettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_8.Convert
{
    class InitCommonLibrarySettingParameter
    {
        /// <summary>
        /// The two sides share type and member names and differ only by namespace, so each row
        /// repeats the same path.
        /// </summary>
        string[,] ParameterTable = new string[,] {
            {"CommonLibrarySetting.LogInfo", "CommonLibrarySetting.LogInfo"}
            , {"CommonLibrarySetting.CheckDataInfo", "CommonLibrarySetting.CheckDataInfo"}
        };

        public InitCommonLibrarySettingParameter()
        {
        }

        public DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.CommonLibrarySettingNS.CommonLibrarySetting ToMessage(IF.CommonLibrarySettingNS.CommonLibrarySetting input)
        {
            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.CommonLibrarySettingNS.CommonLibrarySetting output = new MessageSetup5_2Library.IF.CommonLibrarySettingNS.CommonLibrarySetting();
            CopyValue cpValue = new CopyValue();
            cpValue.CopyTo(true, this.ParameterTable, input, output);

            return output;
        }
    }
}
