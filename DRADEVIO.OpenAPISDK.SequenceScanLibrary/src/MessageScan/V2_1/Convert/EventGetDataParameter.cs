/*
 * Converts the get-data exchange. A DevReqExtGetData request becomes a ReqGetData, and a
 * ResGetData answer becomes a DevResExtGetData message. The request table has 7 rows and the reply
 * table 6, the largest reply table among these converters. Both methods create an empty target and
 * a CopyValue, then pass the table, the input and the target to CopyTo. Only the tables persist
 * between calls.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtGetDataNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetDataNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetDataNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V2_1.Convert
{
    /// <summary>
    /// Structure conversion class (MFP/API-Resource extension/Server)
    /// </summary>
    class EventGetDataParameter
    {
        #region Parameter conversion table
        /// <summary>
        /// String table for structure conversion from MFP/API request message
        /// </summary>
        private string[,] m_ReqParameterTable =
        {
            { "DevReqExtGetData.ApplicationRegistration",   "ReqGetData.ApplicationRegistration" },
            { "DevReqExtGetData.DeviceInformation",   "ReqGetData.DeviceInformation" },
            { "DevReqExtGetData.Session",             "ReqGetData.Session" },
            { "DevReqExtGetData.User",                "ReqGetData.User" },
            { "DevReqExtGetData.Screen",              "ReqGetData.Screen" },
            { "DevReqExtGetData.ObtainCondition",     "ReqGetData.ObtainCondition" },
            { "DevReqExtGetData.Langcode",            "ReqGetData.Langcode" }
        };

        /// <summary>
        /// String table for "to request message for MFP/API" structure conversion
        /// </summary>
        private string[,] m_ResParameterTable =
        {
            { "DevResExtGetData.Result",               "ResGetData.Result" },
            { "DevResExtGetData.Type",                 "ResGetData.Type" },
            { "DevResExtGetData.CategoryList",         "ResGetData.CategoryList" },
            { "DevResExtGetData.JobTicketData",        "ResGetData.JobTicketData" },
            { "DevResExtGetData.Message",              "ResGetData.Message" },
            { "DevResExtGetData.ControlList",              "ResGetData.ControlList" }
        };
        #endregion

        #region Basic method
        /// <summary>
        /// Constructor
        /// </summary>
        public EventGetDataParameter()
        {
        }
        #endregion

        #region Core method
        /// <summary>
        /// The seven request rows add Screen and ObtainCondition to the registration, device,
        /// session, user and language members.
        /// </summary>
        public ReqGetData ToReqSdkIF(DevReqExtGetData input)
        {
            // A new target every call, so no two results share an instance.
            ReqGetData output = new ReqGetData();
            CopyValue copyValue = new CopyValue();
            // False, with the first column naming the input type DevReqExtGetData.
            copyValue.CopyTo(false, m_ReqParameterTable, input, output);

            return output;
        }

        /// <summary>
        /// Six reply members are named: Result, Type, CategoryList, JobTicketData, Message and
        /// ControlList. A member outside this list is not named to CopyTo.
        /// </summary>
        public DevResExtGetData ToResMessage(ResGetData input)
        {
            DevResExtGetData output = new DevResExtGetData();
            CopyValue copyValue = new CopyValue();
            // True, with the first column naming the output type, for example
            // "DevResExtGetData.CategoryList" against "ResGetData.CategoryList".
            copyValue.CopyTo(true, m_ResParameterTable, input, output);

            // CopyTo's result, if any, is not used; this reference carries the values.
            return output;
        }
        #endregion
    }
}
