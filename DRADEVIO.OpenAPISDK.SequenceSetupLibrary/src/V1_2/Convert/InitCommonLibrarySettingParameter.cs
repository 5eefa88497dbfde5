using System;
using System.Collections.Generic;
using MessageSetup = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF;
using SequenceSetup = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_2.Convert
{
    /// <summary>
    /// Common library setting parameter conversion class
    /// </summary>
    class InitCommonLibrarySettingParameter
    {
        #region "Field"
        /// <summary>
        /// Parameter corresponding table (from SDK)
        /// </summary>
        private string[,] ParameterTable = new string[,]{
            {"CommonLibrarySetting.LogInfo", "CommonLibrarySetting.LogInfo"},
            {"CommonLibrarySetting.CheckDataInfo", "CommonLibrarySetting.CheckDataInfo"},
        };
        #endregion

        /// <summary>
        ///Constructor
        /// </summary>
        public InitCommonLibrarySettingParameter()
        {
        }

        /// <summary>
        ///Conversion processing of common library setting
        /// </summary>
        /// <param name="input">SDK</param>
        /// <returns>Internal class</returns>
        public MessageSetup.CommonLibrarySettingNS.CommonLibrarySetting ToMessage(SequenceSetup.CommonLibrarySettingNS.CommonLibrarySetting input)
        {
            // The output is always a new message-side setting, never the caller's object.
            MessageSetup.CommonLibrarySettingNS.CommonLibrarySetting output = new MessageSetup.CommonLibrarySettingNS.CommonLibrarySetting();
            
            // The two settings types share a class name but live in different namespaces, so the
            // table paths look the same on both sides.
            CopyValue copyValue = new CopyValue();
            // Only LogInfo and CheckDataInfo are mapped; any other setting keeps the message-side
            // default.
            copyValue.CopyTo(true, ParameterTable, input, output);

            return output;
        }
    }
}
