/*
 * Converts the SDK's CommonLibrarySetting into the message library's CommonLibrarySetting, copying
 * LogInfo and CheckDataInfo through CopyValue.CopyTo. Both types share a simple name, so the
 * namespace alias SDKSeqPrm distinguishes the input.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.CommonLibrarySettingNS;
using SDKSeqPrm = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.CommonLibrarySettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_1.Convert
{
    /// <summary>
    /// InitCommonLibrarySettingParameter
    /// </summary>
    class InitCommonLibrarySettingParameter
    {
        public InitCommonLibrarySettingParameter()
        {
        }


        public static CommonLibrarySetting ToMessage(SDKSeqPrm.CommonLibrarySetting input)
        {
          // @formatter:off
          string[,] list = {
              { "CommonLibrarySetting.LogInfo", "CommonLibrarySetting.LogInfo"},
              { "CommonLibrarySetting.CheckDataInfo", "CommonLibrarySetting.CheckDataInfo"},
          };
          // @formatter:on

          CommonLibrarySetting result = new CommonLibrarySetting();

          CopyValue copyValue = new CopyValue();
          // true because the message-library object is the destination. Both columns read the
          // same, since the two types share a name and member names.
          copyValue.CopyTo(true, list, input, result);

          return result;
        }
    }
}
