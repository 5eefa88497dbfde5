/*
 * Copies the SDK's CommonLibrarySetting into the message library's type of the same name. LogInfo
 * and CheckDataInfo pass through CopyValue.CopyTo with the true flag used for SDK-to-message
 * conversion.
 */
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.CommonLibrarySettingNS;
using System.Collections.Generic;
using IFSDK = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_10.Convert
{
    class InitCommonLibrarySettingParameter
    {
        #region Getter
        public static CommonLibrarySetting ToMessage(IFSDK.CommonLibrarySettingNS.CommonLibrarySetting input)
        {
            // Both columns read identically because the two types share a name. Only the IFSDK
            // alias in the signature tells them apart.
            string[,] arrayName =
            {
                { "CommonLibrarySetting.LogInfo", "CommonLibrarySetting.LogInfo" },
                { "CommonLibrarySetting.CheckDataInfo", "CommonLibrarySetting.CheckDataInfo" }
            };

            var output = new CommonLibrarySetting();
            new CopyValue().CopyTo(true, arrayName, input, output);
            
            return output;
        }
        #endregion
    }
}
