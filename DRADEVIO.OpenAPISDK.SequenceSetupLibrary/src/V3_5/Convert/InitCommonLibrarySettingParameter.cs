/*
 * Builds the MessageSetup5_2 CommonLibrarySetting from the SDK type of the same name, copying
 * LogInfo and CheckDataInfo through CopyValue. Unlike the static converters, the name table is an
 * instance field and ToMessage is an instance method, so callers must construct the class first.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.CommonLibrarySettingNS;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_5.Convert
{
    internal class InitCommonLibrarySettingParameter
    {
        private string[,] ParameterTable = new string[,]
        {
            {"CommonLibrarySetting.LogInfo", "CommonLibrarySetting.LogInfo"},
            {"CommonLibrarySetting.CheckDataInfo", "CommonLibrarySetting.CheckDataInfo"}
        };

        public InitCommonLibrarySettingParameter()
        {
        }

        /// <summary>
        /// The parameter type is fully qualified because the using directives resolve the bare name
        /// CommonLibrarySetting to the message type.
        /// </summary>
        public CommonLibrarySetting ToMessage( DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting input )
        {
            CommonLibrarySetting CommonLibrarySetting = new CommonLibrarySetting();

            CopyValue oCopyValue = new CopyValue();

            oCopyValue.CopyTo( true, ParameterTable, input, CommonLibrarySetting );

            return CommonLibrarySetting;
        }
    }
}
