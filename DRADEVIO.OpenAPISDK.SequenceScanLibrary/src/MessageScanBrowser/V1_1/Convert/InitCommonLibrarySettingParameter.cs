/*
 * Converts the SDK's CommonLibrarySetting into the MessageScanBrowser3_6 library's
 * CommonLibrarySetting. It does so with a two-row path table and a single CopyTo call.
 */
using System;
using System.Collections.Generic;



namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V1_1.Convert
{
    class InitCommonLibrarySettingParameter
    {
        public InitCommonLibrarySettingParameter()
        {

        }



        // CommonLibrarySettingを受け取り、CommonLibrarySettingを作成する。
        public static DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.CommonLibrarySettingNS.CommonLibrarySetting
            ToMessage(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting input)
        {
            // Both types share the name CommonLibrarySetting, so the paths read identically. The
            // left column here belongs to the output type.
            string[,] assignToSelf = new string[,] {
                {"CommonLibrarySetting.LogInfo", "CommonLibrarySetting.LogInfo"},
                {"CommonLibrarySetting.CheckDataInfo", "CommonLibrarySetting.CheckDataInfo"},
            };

            DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.CommonLibrarySettingNS.CommonLibrarySetting output = new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.CommonLibrarySettingNS.CommonLibrarySetting();
            CopyValue objCopyValue = new CopyValue();
            // This passes true, as every conversion in these files toward the
            // MessageScanBrowser3_6 types does.
            objCopyValue.CopyTo(true, assignToSelf, input, output);

            return output;
        }

    }
}
