/*
 * Converts the SD CommonLibrarySetting into the Message library's CommonLibrarySetting, mapping
 * LogInfo and CheckDataInfo with one CopyValue.CopyTo call.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V3_7.Convert
{
    class InitCommonLibrarySettingParameter
    {
        public InitCommonLibrarySettingParameter()
        {
        }

        public static DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.CommonLibrarySettingNS.CommonLibrarySetting
            ToMessage(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting input)
        {
            // Both columns read CommonLibrarySetting because the two types share a simple name and
            // differ only by namespace.
            string[,] arr =
            {
                //( Message側, SD側 )
                {"CommonLibrarySetting.LogInfo", "CommonLibrarySetting.LogInfo"},
                {"CommonLibrarySetting.CheckDataInfo", "CommonLibrarySetting.CheckDataInfo"},
            };

            DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.CommonLibrarySettingNS.CommonLibrarySetting ret;
            ret = new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.CommonLibrarySettingNS.CommonLibrarySetting();

            CopyValue cp = new CopyValue();
            // true, because the input is the SD type and the output is the Message type.
            cp.CopyTo(true, arr, input, ret);

            return ret;
        }
    }
}
