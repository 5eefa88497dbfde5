/*
 * Converts the SDK-side CommonLibrarySetting into the message library's CommonLibrarySetting. It
 * copies LogInfo and CheckDataInfo through CopyValue.CopyTo into a new object.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.CommonLibrarySettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_5.Convert
{
    class InitCommonLibrarySettingParameter
    {
        public InitCommonLibrarySettingParameter()
        {
        }

        /// <summary>
        /// Both types share the name CommonLibrarySetting. The parameter is fully qualified to pick
        /// the SDK one, while the return type resolves to the message library through the using
        /// directive.
        /// </summary>
        public static CommonLibrarySetting ToMessage(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting input)
        {
            // Both columns read identically, because the two type names match.
            string[,] sets = {
                { "CommonLibrarySetting.LogInfo", "CommonLibrarySetting.LogInfo" },
                { "CommonLibrarySetting.CheckDataInfo", "CommonLibrarySetting.CheckDataInfo" }
            };

            CommonLibrarySetting retValue = new CommonLibrarySetting();

            CopyValue cloner = new CopyValue();
            // The flag is true, as in the other conversions whose target is the message type.
            cloner.CopyTo(true, sets, input, retValue);

            return retValue;
        }
    }
}
