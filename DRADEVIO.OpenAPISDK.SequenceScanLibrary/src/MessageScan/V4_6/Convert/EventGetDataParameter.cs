/*
 * Converts the get-data exchange between the MessageScan 4.5 message types and the SequenceScan
 * interface types. ToReqSdkIF turns an incoming DevReqExtGetData request into a ReqGetData.
 * ToResMessage turns a ResGetData into the DevResExtGetData message. Neither method reads a field
 * itself: each builds a table of member-name pairs and a new result object, then calls
 * CopyValue.CopyTo with a flag. That flag is false when the MessageScan side is the source and
 * true when it is the target.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetDataNS;
using ReqGetData = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetDataNS.ReqGetData;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtGetDataNS;
using DevReqExtGetData = DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtGetDataNS.DevReqExtGetData;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_6.Convert
{
    class EventGetDataParameter
    {
        #region "Event"

        public EventGetDataParameter() { }

        #endregion

        #region "Public method"

        /// <summary>
        /// GetData input structure converter
        /// </summary>
        ///<returns></returns>
        /// <param name="input">GetData input structure</param>
        public static ReqGetData ToReqSdkIF(DevReqExtGetData input)
        {
            // Eight rows; this request carries both Screen and ControlValueList in addition to the
            // session, user, ObtainCondition and Langcode members used by other requests. Every
            // row keeps the same member name on both sides.
            string[,] copyMember = {
                                    { "DevReqExtGetData.ApplicationRegistration", "ReqGetData.ApplicationRegistration" },
                                    { "DevReqExtGetData.DeviceInformation", "ReqGetData.DeviceInformation" },
                                    { "DevReqExtGetData.Session", "ReqGetData.Session" },
                                    { "DevReqExtGetData.User", "ReqGetData.User" },
                                    { "DevReqExtGetData.Screen", "ReqGetData.Screen" },
                                    { "DevReqExtGetData.ControlValueList", "ReqGetData.ControlValueList" },
                                    { "DevReqExtGetData.ObtainCondition", "ReqGetData.ObtainCondition" },
                                    { "DevReqExtGetData.Langcode", "ReqGetData.Langcode" }
                                   };
            ReqGetData result = new ReqGetData();
            CopyValue copy = new CopyValue();
            copy.CopyTo(false, copyMember, input, result);
            return result;
        }

        /// <summary>
        /// GetData output structure converter
        /// </summary>
        ///<returns></returns>
        /// <param name="input">GetData output structure</param>
        public static DevResExtGetData ToResMessage(ResGetData input)
        {
            // Nine rows, the largest response table among these converters: Result, Type,
            // CategoryList, JobTicketData, Message, ControlList, OptionalMessageData,
            // DisplayControl and ReturnScreen. The first column names the output DevResExtGetData
            // members and the second the ResGetData members they are filled from. Since the
            // strings are not compiler-checked, a renamed property on either type must be updated
            // here by hand.
            string[,] copyMember ={
                                    { "DevResExtGetData.Result", "ResGetData.Result" },
                                    { "DevResExtGetData.Type", "ResGetData.Type" },
                                    { "DevResExtGetData.CategoryList", "ResGetData.CategoryList" },
                                    { "DevResExtGetData.JobTicketData", "ResGetData.JobTicketData" },
                                    { "DevResExtGetData.Message", "ResGetData.Message" },
                                    { "DevResExtGetData.ControlList", "ResGetData.ControlList" },
                                    { "DevResExtGetData.OptionalMessageData", "ResGetData.OptionalMessageData" },
                                    { "DevResExtGetData.DisplayControl", "ResGetData.DisplayControl" },
                                    { "DevResExtGetData.ReturnScreen", "ResGetData.ReturnScreen" }
                                 };
            DevResExtGetData result = new DevResExtGetData();
            CopyValue copy = new CopyValue();
            // true is the flag used when the MessageScan-side object is being filled.
            copy.CopyTo(true, copyMember, input, result);
            return result;
        }

        #endregion
    }
}
