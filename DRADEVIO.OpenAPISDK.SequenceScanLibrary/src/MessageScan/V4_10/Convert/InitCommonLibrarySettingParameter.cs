/*
 * Copies LogInfo and CheckDataInfo from the SDK's CommonLibrarySetting into a new message-library
 * CommonLibrarySetting through CopyValue.CopyTo.
 */
using SdkMessage = DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.CommonLibrarySettingNS.CommonLibrarySetting;

using SdkSdkIF = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_10.Convert
{
    internal class InitCommonLibrarySettingParameter
    {
        public InitCommonLibrarySettingParameter()
        {
        }

        /// <summary>
        /// Both columns start with CommonLibrarySetting because the two types share that name. Only
        /// the aliases SdkSdkIF and SdkMessage tell them apart.
        /// </summary>
        static public SdkMessage ToMessage(SdkSdkIF input)
        {
            /*
             * Modified LogInfo
             * Modified CheckDataInfo
             */
            string[,] aorgSetCopyTargetProperty =
            {
                { "CommonLibrarySetting.LogInfo",
                "CommonLibrarySetting.LogInfo" },

                { "CommonLibrarySetting.CheckDataInfo",
                "CommonLibrarySetting.CheckDataInfo" },
            };

            SdkMessage message = new SdkMessage();
            CopyValue copyValue = new CopyValue();
            // True, with the message-library object as the target.
            copyValue.CopyTo(true, aorgSetCopyTargetProperty, input, message);
            return message;
        }
    }
}
