/*
 * Builds the 5.2 message-library CommonLibrarySetting from the SDK's CommonLibrarySetting of the
 * same name. Fully qualified names keep the two types apart because both namespaces are imported.
 * Unlike the static converters, this is an instance class whose table is a field, and ToMessage
 * passes that table with true to CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.CommonLibrarySettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.CommonLibrarySettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_1.Convert
{
    /// <summary>
    /// A class for converting a parameter of the initCommonLibrarySetting method.
    /// </summary>
    internal class InitCommonLibrarySettingParameter
    {
        public InitCommonLibrarySettingParameter() { }

        /// <summary>
        /// Both rows use the same dotted name on each side because the source and target types
        /// share the class name CommonLibrarySetting.
        /// </summary>
        private string[,] ParameterTable = new string[,]{
            {
                "CommonLibrarySetting.LogInfo", // from
                "CommonLibrarySetting.LogInfo" // to
            },
            {
                "CommonLibrarySetting.CheckDataInfo", // from
                "CommonLibrarySetting.CheckDataInfo" // to
            }
        };

        /// <summary>
        /// Each call creates a new target object, so results of repeated calls are separate
        /// objects.
        /// </summary>
        public DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.CommonLibrarySettingNS.CommonLibrarySetting ToMessage(
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting input)
        {
            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.CommonLibrarySettingNS.CommonLibrarySetting ret;
            ret = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.CommonLibrarySettingNS.CommonLibrarySetting();
            new CopyValue().CopyTo(true, this.ParameterTable, input, ret);
            return ret;
        }
    }
}
