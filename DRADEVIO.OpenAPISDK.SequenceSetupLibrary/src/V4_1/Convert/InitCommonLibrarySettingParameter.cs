/*
 * Converts the SDK common-library settings into the message-library settings object, copying the
 * log info and the check-data info through CopyValue.CopyTo with the flag true.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_1.Convert
{
    class InitCommonLibrarySettingParameter
    {
        /// <summary>
        /// Unlike the other converters, this table is an instance field, so the class must be
        /// created with new before ToMessage is called. Both columns use the same type name.
        /// </summary>
        private string[,] ParameterTable = new string[,]
        {
            {"CommonLibrarySetting.LogInfo", "CommonLibrarySetting.LogInfo"},
            {"CommonLibrarySetting.CheckDataInfo", "CommonLibrarySetting.CheckDataInfo"},
        };

        public InitCommonLibrarySettingParameter()
        {
        }

        public MessageSetup5_2Library.IF.CommonLibrarySettingNS.CommonLibrarySetting ToMessage(IF.CommonLibrarySettingNS.CommonLibrarySetting input)
        {
            MessageSetup5_2Library.IF.CommonLibrarySettingNS.CommonLibrarySetting output = new MessageSetup5_2Library.IF.CommonLibrarySettingNS.CommonLibrarySetting();
            new CopyValue().CopyTo(true, ParameterTable, input, output);

            return output;
        }
    }
}
