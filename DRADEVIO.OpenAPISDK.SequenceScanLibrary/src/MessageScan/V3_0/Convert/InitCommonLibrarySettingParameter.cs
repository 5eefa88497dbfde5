/*
 * Converts the SDK's CommonLibrarySetting into the message library's type of the same name. The
 * LogInfo and CheckDataInfo members are copied through CopyValue.CopyTo into a new instance.
 */
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.CommonLibrarySettingNS;

using DRADEVIO.OpenAPISDK.SequenceScanLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_0.Convert
{
    class InitCommonLibrarySettingParameter
    {
        /// <summary>
        /// SequenceScanLibrary CommonLibrarySetting ---> MessageScan4_5Library CommonLibrarySetting 
        /// </summary>
        public static DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.CommonLibrarySettingNS.CommonLibrarySetting ToMessage(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting input)
        {
            // Both columns read the same because the two types share the name
            // CommonLibrarySetting. Only the namespaces in the method signature tell source and
            // destination apart.
            string[,] support = new string[,]
                {
                    {
                        "CommonLibrarySetting.LogInfo",
                        "CommonLibrarySetting.LogInfo"
                    },
                    {
                        "CommonLibrarySetting.CheckDataInfo",
                        "CommonLibrarySetting.CheckDataInfo"
                    },
                };
            DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.CommonLibrarySettingNS.CommonLibrarySetting app = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.CommonLibrarySettingNS.CommonLibrarySetting();
            // true is passed because the destination is the message-library type.
            new Convert.CopyValue().CopyTo(true, support, input, app);
            return app;
        }
    }
}
