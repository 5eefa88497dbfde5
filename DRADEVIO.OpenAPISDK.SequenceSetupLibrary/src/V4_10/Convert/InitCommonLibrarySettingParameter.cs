/*
 * Turns the SDK CommonLibrarySetting into the message library's type of the same name, copying
 * LogInfo and CheckDataInfo through a CopyValue table into a new object.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_10.Convert
{
    class InitCommonLibrarySettingParameter
    {
        /// <summary>
        /// Here the table is an instance field and ToMessage is an instance method, so a caller
        /// must construct this class first. Both columns use the same type name because the two
        /// CommonLibrarySetting types differ only by namespace.
        /// </summary>
        private string[,] ParameterTable =
            {
                {"CommonLibrarySetting.LogInfo" , "CommonLibrarySetting.LogInfo"},
                {"CommonLibrarySetting.CheckDataInfo" , "CommonLibrarySetting.CheckDataInfo"},
            };
        public InitCommonLibrarySettingParameter() { }

        public DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.CommonLibrarySettingNS.CommonLibrarySetting ToMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting input)
        {
            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.CommonLibrarySettingNS.CommonLibrarySetting parameter = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.CommonLibrarySettingNS.CommonLibrarySetting();
            new CopyValue().CopyTo(true, ParameterTable, input, parameter);

            return parameter;
        }
    }
}
