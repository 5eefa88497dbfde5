using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.CommonLibrarySettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_5.Convert
{


    /// <summary>
    /// Converts parameters from the sequence scan library usable by the Message library.
    /// </summary>
    class InitCommonLibrarySettingParameter
    {
		/// <summary>
		/// Each row pairs a property path on the message-library type (left) with the path on the
		/// SDK type (right). The paths are plain strings, so the compiler does not check them:
		/// renaming a property on either side means editing this table too.
		/// </summary>
		static string[,] conversionMessage = 
			{
				{ @"CommonLibrarySetting.LogInfo", @"CommonLibrarySetting.LogInfo" },
				{ @"CommonLibrarySetting.CheckDataInfo", @"CommonLibrarySetting.CheckDataInfo" }
			};


        /// <summary>
        /// Convert the CommonLibrarySetting
        /// </summary>
        /// <param name="input">The source CommonLibrarySetting</param>
        /// <returns>The converted CommonLibrarySetting</returns>
        public static CommonLibrarySetting ToMessage(IF.CommonLibrarySettingNS.CommonLibrarySetting input)
        {
            // A new output is built on every call, so the caller owns the result.
            CommonLibrarySetting output = new CommonLibrarySetting();
            CopyValue copyMethod = new CopyValue();

            //Copy the input data into the output
            #region To Message structure
            copyMethod.CopyTo(true, conversionMessage, input, output);
            #endregion

            // Only the properties listed in the table are filled in by the copy.
            return output;
		}
    }
}
