/*
 * Converts the SDK's CommonLibrarySetting into the message library's type of the same name, for
 * use when that library is initialised. ToMessage copies LogInfo and CheckDataInfo through
 * CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;
using Message = DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library;
using Sequence = DRADEVIO.OpenAPISDK.SequenceScanLibrary;
using CommonLibrarySetting = DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.CommonLibrarySettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_1.Convert
{
    class InitCommonLibrarySettingParameter
    {
        /// <summary>
        /// ConverCommonLibrarySetting -> CommonLibrarySetting
        /// </summary>
        public static CommonLibrarySetting.CommonLibrarySetting ToMessage(SequenceScanLibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting input)
        {
            // Both columns read "CommonLibrarySetting", because the source and target classes
            // share a name and differ only in namespace.
            string[,] parameterTable = {
            {"CommonLibrarySetting.LogInfo", "CommonLibrarySetting.LogInfo"},
            {"CommonLibrarySetting.CheckDataInfo", "CommonLibrarySetting.CheckDataInfo"}
            };

            Message.IF.CommonLibrarySettingNS.CommonLibrarySetting output = new Message.IF.CommonLibrarySettingNS.CommonLibrarySetting();
            // True because the target is the message-library object.
            new CopyValue().CopyTo(true, parameterTable, input, output);
            return output;
        }
    }
}
