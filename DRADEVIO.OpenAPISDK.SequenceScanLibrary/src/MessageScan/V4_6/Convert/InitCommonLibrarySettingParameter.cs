/*
 * Converts the SequenceScan CommonLibrarySetting into the MessageScan 4.5 CommonLibrarySetting.
 * Both types share a simple name, so the SequenceScan one is imported under the alias
 * SequenceScanCommonLibrarySetting. The unaliased name CommonLibrarySetting refers to the
 * MessageScan type.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.CommonLibrarySettingNS;
using SequenceScanCommonLibrarySetting = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_6.Convert
{
    class InitCommonLibrarySettingParameter
    {
        #region "Event"

        public InitCommonLibrarySettingParameter() { }

        #endregion

        #region "Public method"

        /// <summary>
        /// CommonLibrarySetting to structure MessageScan converter
        /// </summary>
        ///<returns></returns>
        /// <param name="input">CommonLibrarySetting structure</param>
        public static CommonLibrarySetting ToMessage(SequenceScanCommonLibrarySetting input)
        {
            // Both columns read "CommonLibrarySetting.…" because the two types share a name.
            // LogInfo and CheckDataInfo are the two members named.
            string[,] copyMember ={
                                    { "CommonLibrarySetting.LogInfo", "CommonLibrarySetting.LogInfo" },
                                    { "CommonLibrarySetting.CheckDataInfo", "CommonLibrarySetting.CheckDataInfo" }
                                 };
            CommonLibrarySetting result = new CommonLibrarySetting();
            CopyValue copy = new CopyValue();
            // true is the flag used when the MessageScan-side object is the one being filled.
            copy.CopyTo(true, copyMember, input, result);

            return result;
        }
        #endregion
    }
}
