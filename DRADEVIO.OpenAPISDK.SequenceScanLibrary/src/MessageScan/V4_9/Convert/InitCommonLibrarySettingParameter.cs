/*
 * Converts the common interface layer's CommonLibrarySetting into the message library's type of
 * the same name. The two types share a class name, so both are written with their full namespaces.
 * The single method creates the message-library object, passes a path table to CopyValue.CopyTo
 * with true and returns it.
 */
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.CommonLibrarySettingNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.CommonLibrarySettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_9.Convert
{
    /// <summary>
    /// No fields; only the static ToMessage is provided.
    /// </summary>
    internal class InitCommonLibrarySettingParameter
    {
        /// <summary>
        /// Empty constructor; the converter is static.
        /// </summary>
        public InitCommonLibrarySettingParameter()
        {
        }

#region "ToMessage"
        /// <summary>
        /// Convert Common I/F's CommonLibrarySetting to Message's CommonLibrarySetting
        /// </summary>
        /// <param name="input">Common CommonLibrarySetting</param>
        /// <returns>Message CommonLibrarySetting</returns>
        static public DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.CommonLibrarySettingNS.CommonLibrarySetting ToMessage(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting input)
        {
            // Both columns read CommonLibrarySetting.LogInfo or
            // CommonLibrarySetting.CheckDataInfo, because the source and target type names are
            // identical. The strings therefore cannot tell the two types apart. Only the order of
            // the input and output arguments, and the true flag, differ from a request converter.
            string[,] attrCopyMap = {
                { "CommonLibrarySetting.LogInfo", "CommonLibrarySetting.LogInfo" },
                { "CommonLibrarySetting.CheckDataInfo", "CommonLibrarySetting.CheckDataInfo" },
            };

            //  Generate common interface layer information
            DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.CommonLibrarySettingNS.CommonLibrarySetting output = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.CommonLibrarySettingNS.CommonLibrarySetting();

            //  Copy information
            new DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_9.Convert.CopyValue().CopyTo(true, attrCopyMap, input, output);
            
            //  Return result
            return output;
        }
#endregion
    }
}
