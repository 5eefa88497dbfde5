/*
 * Converts the get-control-data exchange between the MessageScan 4.5 message types and the
 * SequenceScan interface types. ToReqSdkIF maps an incoming DevReqExtGetControlData into a
 * ReqGetControlData. ToResMessage maps a ResGetControlData into the DevResExtGetControlData
 * message. Both follow the same pattern: a table of "Type.Member" string pairs, a new result
 * object and a call to CopyValue.CopyTo with a direction flag.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetControlDataNS;
using ReqGetControlData = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetControlDataNS.ReqGetControlData;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtGetControlDataNS;
using DevReqExtGetControlData = DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtGetControlDataNS.DevReqExtGetControlData;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetControlDataNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetControlDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_6.Convert
{
    class EventGetControlDataParameter
    {
        #region "Event"

        public EventGetControlDataParameter() { }

        #endregion

        #region "Public method"

        /// <summary>
        /// GetControlData input structure converter
        /// </summary>
        ///<returns></returns>
        /// <param name="input">GetControlData input structure</param>
        public static ReqGetControlData ToReqSdkIF(DevReqExtGetControlData input)
        {
            // Six rows, each pairing a member with the same name on the other type;
            // ObtainCondition and Langcode are the members that go beyond the session and user
            // data shared with other requests.
            string[,] copyMember = {
                                    { "DevReqExtGetControlData.ApplicationRegistration", "ReqGetControlData.ApplicationRegistration" },
                                    { "DevReqExtGetControlData.DeviceInformation", "ReqGetControlData.DeviceInformation" },
                                    { "DevReqExtGetControlData.Session", "ReqGetControlData.Session" },
                                    { "DevReqExtGetControlData.User", "ReqGetControlData.User" },
                                    { "DevReqExtGetControlData.ObtainCondition", "ReqGetControlData.ObtainCondition" },
                                    { "DevReqExtGetControlData.Langcode", "ReqGetControlData.Langcode" }
                                   };
            ReqGetControlData result = new ReqGetControlData();
            CopyValue copy = new CopyValue();
            copy.CopyTo(false, copyMember, input, result);
            return result;
        }

        /// <summary>
        /// GetControlData output structure converter
        /// </summary>
        ///<returns></returns>
        /// <param name="input">GetControlData output structure</param>
        public static DevResExtGetControlData ToResMessage(ResGetControlData input)
        {
            // Two rows: Result and SelectionData. The first column names the output type, so the
            // data travels from the second column into the first.
            string[,] copyMember = {
                                    { "DevResExtGetControlData.Result", "ResGetControlData.Result" },
                                    { "DevResExtGetControlData.SelectionData", "ResGetControlData.SelectionData" }
                                 };
            DevResExtGetControlData result = new DevResExtGetControlData();
            CopyValue copy = new CopyValue();
            // true is the flag used when writing into the MessageScan-side type; false appears
            // only in the request direction.
            copy.CopyTo(true, copyMember, input, result);
            return result;
        }

        #endregion
    }
}
