using System;
using System.Collections.Generic;
using Com = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.CommonLibrarySettingNS;
using App = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.CommonLibrarySettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_5.Convert
{
    /// <summary>
    /// SDK user takes in set parameter 
    /// when calls initialization processing of the OpenAPI. 
    /// </summary>
    internal class InitCommonLibrarySettingParameter
    {
        // The value that frequently uses it in the application...
        string[,] ParameterTable = new string[,] {
            // OutPut(application)                       Input(SDK user)
            {"CommonLibrarySetting.LogInfo", "CommonLibrarySetting.LogInfo"},
            {"CommonLibrarySetting.CheckDataInfo", "CommonLibrarySetting.CheckDataInfo"},
        };

        /// <summary>
        /// The constructor of the class.
        /// </summary>
        public InitCommonLibrarySettingParameter()
        {
        }
        
        /// <summary>
        /// Conversion function of a initialization parameter
        /// </summary>
        /// <param name="input">The initialization parameter of the OpenAPI SDK</param>
        /// <returns>The initialization parameter of the OpenAPI SDK application</returns>
        public App.CommonLibrarySetting ToMessage(Com.CommonLibrarySetting input)
        {
            // The table is an instance field, so each converter object carries its own copy. Only
            // LogInfo and CheckDataInfo pass into the device library setting.
            App.CommonLibrarySetting output = new App.CommonLibrarySetting();
            CopyValue elem = new CopyValue();
            elem.CopyTo(true, ParameterTable, input, output);

            return output;
        }
    }
}
