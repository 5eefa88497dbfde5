/*
 * Converts the confirm-setting exchange. A DevReqExtConfirmSetting request becomes a
 * ReqConfirmSetting, and a ResConfirmSetting answer becomes a DevResExtConfirmSetting message.
 * Both methods work the same way: they create an empty target, create a CopyValue and pass it the
 * matching path table. The request table has 7 rows and the reply table only 1. No state is kept
 * between calls apart from the two tables.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtConfirmSettingNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtConfirmSettingNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConfirmSettingNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResConfirmSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V2_1.Convert
{
    /// <summary>
    /// Structure conversion class (MFP/API-Resource extension/Server)
    /// </summary>
    class EventConfirmSettingParameter
    {
        #region Parameter conversion table
        /// <summary>
        /// String table for structure conversion from MFP/API request message
        /// </summary>
        private string[,] m_ReqParameterTable =
        {
            { "DevReqExtConfirmSetting.ApplicationRegistration",   "ReqConfirmSetting.ApplicationRegistration" },
            { "DevReqExtConfirmSetting.DeviceInformation",   "ReqConfirmSetting.DeviceInformation" },
            { "DevReqExtConfirmSetting.CategoryNode",        "ReqConfirmSetting.CategoryNode" },
            { "DevReqExtConfirmSetting.JobTicket",           "ReqConfirmSetting.JobTicket" },
            { "DevReqExtConfirmSetting.Session",             "ReqConfirmSetting.Session" },
            { "DevReqExtConfirmSetting.User",                "ReqConfirmSetting.User" },
            { "DevReqExtConfirmSetting.CustomValue",         "ReqConfirmSetting.CustomValue" }
        };

        /// <summary>
        /// String table for "to request message for MFP/API" structure conversion
        /// </summary>
        private string[,] m_ResParameterTable =
        {
            { "DevResExtConfirmSetting.Result",              "ResConfirmSetting.Result" }
        };
        #endregion

        #region Basic method
        /// <summary>
        /// Constructor
        /// </summary>
        public EventConfirmSettingParameter()
        {
        }
        #endregion

        #region Core method
        /// <summary>
        /// The seven request rows include CategoryNode and JobTicket alongside the session, user
        /// and device members. Members that are not listed are not named to CopyTo.
        /// </summary>
        public ReqConfirmSetting ToReqSdkIF(DevReqExtConfirmSetting input)
        {
            ReqConfirmSetting output = new ReqConfirmSetting();
            CopyValue copyValue = new CopyValue();
            // False here, with the first column naming the input type DevReqExtConfirmSetting.
            copyValue.CopyTo(false, m_ReqParameterTable, input, output);

            return output;
        }
        /// <summary>
        /// Result is the only reply member in the table, so it is the only member this conversion
        /// names for the outgoing message.
        /// </summary>
        public DevResExtConfirmSetting ToResMessage(ResConfirmSetting input)
        {
            DevResExtConfirmSetting output = new DevResExtConfirmSetting();
            CopyValue copyValue = new CopyValue();
            // True here. The single row lists DevResExtConfirmSetting.Result, the output path,
            // first and ResConfirmSetting.Result second.
            copyValue.CopyTo(true, m_ResParameterTable, input, output);

            // The caller receives the same object CopyTo was given.
            return output;
        }
        #endregion
    }
}
