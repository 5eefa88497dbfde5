/*
 * Builds the version 5.2 common library setting message from the SDK setting by handing a two-row
 * table for LogInfo and CheckDataInfo to CopyValue.CopyTo. Unlike the static converters, this
 * class keeps its table as an instance field and has no private constructor, so it must be
 * instantiated before ToMessage is called.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.Common;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.CommonLibrarySettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_2.Convert
{
    /// <summary>
    /// Common setting command parameter convert class
    /// </summary>
    internal class InitCommonLibrarySettingParameter
    {
        /// <summary>
        /// settings
        /// </summary>
        private string[,] ParameterTable =
        {
            {"CommonLibrarySetting.LogInfo","CommonLibrarySetting.LogInfo"},
            {"CommonLibrarySetting.CheckDataInfo","CommonLibrarySetting.CheckDataInfo"}
        };

        /// <summary>
        /// To request message
        /// </summary>
        /// <param name="input">request command parameter</param>
        /// <returns>request message</returns>
        public MessageSetup5_2Library.IF.CommonLibrarySettingNS.CommonLibrarySetting ToMessage(CommonLibrarySetting input)
        {
            // A new message is created on each call, so repeated calls never share an output
            // object.
            MessageSetup5_2Library.IF.CommonLibrarySettingNS.CommonLibrarySetting ret = new MessageSetup5_2Library.IF.CommonLibrarySettingNS.CommonLibrarySetting();
            CopyValue copy = new CopyValue();
            // true selects the direction in which the message is the target. The same instance
            // table is reused on every call.
            copy.CopyTo(true, this.ParameterTable, input, ret);
            return ret;
        }
    }
}
