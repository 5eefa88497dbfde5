using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.CommonLibrarySettingNS;


namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_5.Convert
{
    /// <summary>
    /// Converts the common library settings into the settings type of the version 4.5 message
    /// library. Both types are named CommonLibrarySetting, which is why the target is written with
    /// its full namespace.
    /// </summary>
    internal class InitCommonLibrarySettingParameter
    {
        public InitCommonLibrarySettingParameter()
        {
        }
        /// <summary>
        /// Convert parameter structure to different common structure between inner type and message lib type (in nested class item)
        /// </summary>
        /// <param name="input">Convert LogMessage structure to Common library structure</param>
        /// <returns>Convert Common library structure to LogMessage structure</returns>
        public static MessageScan4_5Library.IF.CommonLibrarySettingNS.CommonLibrarySetting ToMessage(
            CommonLibrarySetting input)
        {
            // (parent class item path). (child class item path)
            string[,] sConvertList = new string[,] {
                { "CommonLibrarySetting.LogInfo", "CommonLibrarySetting.LogInfo"},
                { "CommonLibrarySetting.CheckDataInfo", "CommonLibrarySetting.CheckDataInfo"},
            };
            // Only LogInfo and CheckDataInfo are copied, and both paths in each row have the same
            // name.
            MessageScan4_5Library.IF.CommonLibrarySettingNS.CommonLibrarySetting rtnValue = 
                new MessageScan4_5Library.IF.CommonLibrarySettingNS.CommonLibrarySetting();

            // The true flag is used because the target is the message type.
            new CopyValue().CopyTo(true, sConvertList, input, rtnValue);

            return rtnValue;
        }
    }
}
