/*
 * Converts the SDK's CommonLibrarySetting into the 3.6 message library's type of the same name,
 * copying LogInfo and CheckDataInfo through CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.CommonLibrarySettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V3_6.Convert
{
    internal class InitCommonLibrarySettingParameter
    {
        public InitCommonLibrarySettingParameter()
        {
        }
        /// <summary>
        /// The parameter type is fully qualified because the using directive brings in the message
        /// library's CommonLibrarySetting, so the unqualified name binds to the output type.
        /// </summary>
        public static CommonLibrarySetting ToMessage(SequenceScanLibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting input)
        {
            string[,] corresp = 
			{
                { "CommonLibrarySetting.LogInfo", "CommonLibrarySetting.LogInfo" },
				{ "CommonLibrarySetting.CheckDataInfo", "CommonLibrarySetting.CheckDataInfo" }
            };

            CommonLibrarySetting output = new CommonLibrarySetting();
            new CopyValue().CopyTo(true, corresp, input, output);
            return output;
        }

    }
}
