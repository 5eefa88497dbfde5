/*
 * Converts the SDK's CommonLibrarySetting into the message library's CommonLibrarySetting. The two
 * types share a name, so aliases tell them apart. A 2-row table naming LogInfo and CheckDataInfo
 * goes to CopyValue.CopyTo with the flag set to true. Because both types have the same name, each
 * path reads the same on both sides, and the table alone does not show which column refers to
 * which type.
 */
using System;
using MessageCommonLibrarySetting = DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.CommonLibrarySettingNS.CommonLibrarySetting;
using SdkCommonLibrarySetting = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V2_1.Convert
{
    /// <summary>
    /// Structure conversion class (Resource extension/Server->MFP/API)
    /// </summary>
    class InitCommonLibrarySettingParameter
    {
        #region Parameter conversion table
        /// <summary>
        /// (Send)
        /// String table for "to request message for MFP/API" structure conversion
        /// </summary>
        private string[,] m_ParameterTable =
        {
            { "CommonLibrarySetting.LogInfo",            "CommonLibrarySetting.LogInfo" },
            { "CommonLibrarySetting.CheckDataInfo",           "CommonLibrarySetting.CheckDataInfo" }
        };
        #endregion

        #region Basic method
        /// <summary>
        /// Constructor
        /// </summary>
        public InitCommonLibrarySettingParameter()
        {
        }
        #endregion

        #region Core method
        /// <summary>
        /// Only LogInfo and CheckDataInfo are named. Each call returns a new message-side object
        /// that the caller owns.
        /// </summary>
        public MessageCommonLibrarySetting ToMessage(SdkCommonLibrarySetting input)
        {
            MessageCommonLibrarySetting output = new MessageCommonLibrarySetting();
            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(true, m_ParameterTable, input, output);

            return output;
        }
        #endregion
    }
}
