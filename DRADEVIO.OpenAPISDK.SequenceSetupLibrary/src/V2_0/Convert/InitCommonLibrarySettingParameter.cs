using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.CommonLibrarySettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.CommonLibrarySettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_0.Convert
{
    /// <summary>
    /// Convert parameter class
    /// </summary>
    class InitCommonLibrarySettingParameter
    {

		/// <summary>
        /// Parameter conversion table
        /// </summary>
        private string[,] ParameterTable = 
		{
			{"CommonLibrarySetting.LogInfo",						"CommonLibrarySetting.LogInfo"},
			{"CommonLibrarySetting.CheckDataInfo",					"CommonLibrarySetting.CheckDataInfo"},
        };

        /// <summary>
        /// Artifact parameter conversion(for SDK I/F)
        /// </summary>
        /// <param name="input">SDK I/F parameter</param>
        /// <returns>Artifact(Message)Corresponding parameters</returns>
        public DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.CommonLibrarySettingNS.CommonLibrarySetting ToMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting input)
        {
            //Generation of return value
            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.CommonLibrarySettingNS.CommonLibrarySetting output = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.CommonLibrarySettingNS.CommonLibrarySetting();

            //Base Information copy
            CopyValue cv = new CopyValue();
            // Unlike the other converters, this one holds its table in an instance field and must
            // be called through an instance. The flag is true: SDK I/F setting into the message
            // setting, with the same paths on both sides.
            cv.CopyTo(true,ParameterTable, input, output);

			// The result contains only the LogInfo and CheckDataInfo rows; nothing else is set on
			// the output.
			return output;
        }
    }
}
