/*
 * Turns the SDK-side CommonLibrarySetting into the same-named message-library type by copying the
 * LogInfo and CheckDataInfo paths with CopyValue. Unlike the request converters, it is an instance
 * class whose table lives in a field.
 */
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.CommonLibrarySettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_6.Convert
{
    class InitCommonLibrarySettingParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public InitCommonLibrarySettingParameter() { }


        /// <summary>
        /// Both columns read the same because the two CommonLibrarySetting types share a name and
        /// differ only by namespace.
        /// </summary>
        private string[,] ParameterTable =
        {
            {"CommonLibrarySetting.LogInfo", 
             "CommonLibrarySetting.LogInfo"},
             
            {"CommonLibrarySetting.CheckDataInfo", 
             "CommonLibrarySetting.CheckDataInfo"}   
        };


        public CommonLibrarySetting ToMessage(SequenceSetupLibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting input)
        {
            CommonLibrarySetting output = new CommonLibrarySetting();

            new CopyValue().CopyTo(true, ParameterTable, input, output);

            return output;
        }




    }

}
