/*
 * Converts the SDK's common library settings into the message library's settings type. The one
 * method copies LogInfo and CheckDataInfo through CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;

using MsgCommonLibrarySetting=DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.CommonLibrarySettingNS.CommonLibrarySetting;

using IF2_0 = DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF;
using IF=DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V2_0.Convert
{
    internal class InitCommonLibrarySettingParameter
    {
        /// <summary>
        /// Both columns read CommonLibrarySetting because the two types share that name in
        /// different namespaces.
        /// </summary>
        string[,] m_ParameterTable = new string[,]
        {
            {"CommonLibrarySetting.LogInfo","CommonLibrarySetting.LogInfo"},
            {"CommonLibrarySetting.CheckDataInfo","CommonLibrarySetting.CheckDataInfo"}
        };
        public InitCommonLibrarySettingParameter()
        {
        }

        /// <summary>
        /// The input is the SDK type and the output the message type, with flag true.
        /// </summary>
        public IF2_0.CommonLibrarySettingNS.CommonLibrarySetting ToMessage(IF.CommonLibrarySettingNS.CommonLibrarySetting input)
        {
            IF2_0.CommonLibrarySettingNS.CommonLibrarySetting output = new IF2_0.CommonLibrarySettingNS.CommonLibrarySetting();
            new CopyValue().CopyTo(true, this.m_ParameterTable, input, output);

            return output;
        }

    }
}
