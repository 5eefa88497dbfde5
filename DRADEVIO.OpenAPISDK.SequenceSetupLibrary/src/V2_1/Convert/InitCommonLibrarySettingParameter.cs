/*
 * Maps the SDK CommonLibrarySetting onto the MessageSetup5_2Library type of the same name, copying
 * LogInfo and CheckDataInfo through CopyValue.CopyTo.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_1.Convert
{
    class InitCommonLibrarySettingParameter
    {
        /// <summary>
        /// The table is an instance field, unlike in the static converters, so an instance must be
        /// created before ToMessage is called.
        /// </summary>
        private string[,] ParameterTable = new string[,]{
            {"CommonLibrarySetting.LogInfo", "CommonLibrarySetting.LogInfo"},
            {"CommonLibrarySetting.CheckDataInfo", "CommonLibrarySetting.CheckDataInfo"},
        };

        public DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.CommonLibrarySettingNS.CommonLibrarySetting ToMessage(IF.CommonLibrarySettingNS.CommonLibrarySetting input)
        {
            var retMessage = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.CommonLibrarySettingNS.CommonLibrarySetting();

            var CopyValue = new CopyValue();
            CopyValue.CopyTo(true, ParameterTable, input, retMessage);

            return retMessage;
        }
    }
}
