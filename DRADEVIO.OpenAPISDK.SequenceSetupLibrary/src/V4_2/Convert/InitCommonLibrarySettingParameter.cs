using System;
using System.Collections.Generic;
using messageInit = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.CommonLibrarySettingNS;
using sdkInit = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.CommonLibrarySettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_2.Convert
{
    /// <summary>
    /// Converts the SDK library settings into the message-side settings. The table is an instance
    /// field, so each converter instance holds its own copy.
    /// </summary>
    class InitCommonLibrarySettingParameter
    {
        /// <summary>
        /// Only the log and data-check settings are mapped. Any other settings property is left at
        /// the message object's default.
        /// </summary>
        private string[,] ParameterTable =
            {
                #region Note
                /* parameter table
                 * 
                 * 
                 *  [Data Structure]
                 *  {CommonLibrarySetting message parameter,CommonLibrarySetting SDK parameter}
                 * 
                 *  [Description]
                 *  Parameter tables of the CommonLibrarySetting.
                 *  (The first column of the table means the CommonLibrarySetting message parameter.)
                 *  (The second column of the table means the CommonLibrarySetting SDK parameter.)
                 * 
                 */
                #endregion

                {"CommonLibrarySetting.LogInfo", "CommonLibrarySetting.LogInfo"},
                {"CommonLibrarySetting.CheckDataInfo", "CommonLibrarySetting.CheckDataInfo"}
            };

        public InitCommonLibrarySettingParameter()
        {
        }

        /// <summary>
        /// "CommonLibrarySetting" Sets message class
        /// </summary>
        public messageInit.CommonLibrarySetting ToMessage(sdkInit.CommonLibrarySetting input)
        {
            messageInit.CommonLibrarySetting messageOutput = new messageInit.CommonLibrarySetting();
            // The true flag follows the request-side convention, because the data goes from the
            // SDK object into a message object.
            new CopyValue().CopyTo(true, ParameterTable, input, messageOutput);

            return messageOutput;
        }

    }
}
