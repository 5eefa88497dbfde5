/*
 * Converts the confirm-setting exchange. An incoming DevReqExtConfirmSetting is turned into a
 * ReqConfirmSetting for the SDK side, and the SDK's ResConfirmSetting is turned into the
 * DevResExtConfirmSetting reply. Both methods describe the mapping as a table of "Type.Member"
 * name pairs, create an empty destination and pass both to CopyValue.CopyTo.
 */
using DRADEVIO.OpenAPISDK.MessageScan4_5Library;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtConfirmSettingNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtConfirmSettingNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConfirmSettingNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResConfirmSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_0.Convert
{
    class EventConfirmSettingParameter
    {
        //==========================================================================
        //Request
        //==========================================================================
        /// <summary>
        /// DevReqExtConfirmSetting ---> ReqConfirmSetting 
        /// </summary>
        public static DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConfirmSettingNS.ReqConfirmSetting ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtConfirmSettingNS.DevReqExtConfirmSetting input)
        {
            // There are seven rows, with column 0 on the DevReqExtConfirmSetting input and column
            // 1 on the ReqConfirmSetting result. Besides the application, device, session and user
            // members, the request carries CategoryNode, JobTicket and CustomValue. A member
            // without a row is not requested from the copier.
            string[,] support = new string[,]
            {
                {
                    "DevReqExtConfirmSetting.ApplicationRegistration",
                    "ReqConfirmSetting.ApplicationRegistration"
                },
                {
                    "DevReqExtConfirmSetting.DeviceInformation",
                    "ReqConfirmSetting.DeviceInformation"
                },
                {
                    "DevReqExtConfirmSetting.CategoryNode",
                    "ReqConfirmSetting.CategoryNode"
                },
                {
                    "DevReqExtConfirmSetting.JobTicket",
                    "ReqConfirmSetting.JobTicket"
                },
                {
                    "DevReqExtConfirmSetting.Session",
                    "ReqConfirmSetting.Session"
                },
                {
                    "DevReqExtConfirmSetting.User",
                    "ReqConfirmSetting.User"
                },
                {
                    "DevReqExtConfirmSetting.CustomValue",
                    "ReqConfirmSetting.CustomValue"
                },
                };


            ReqConfirmSetting app = new ReqConfirmSetting();
            new Convert.CopyValue().CopyTo(false, support, input, app);
            return app;
        }
        //==========================================================================
        //Response
        //==========================================================================
        /// <summary>
        /// ResConfirmSetting ---> DevResExtConfirmSetting 
        /// </summary>
        public static DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtConfirmSettingNS.DevResExtConfirmSetting ToResMessage(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResConfirmSettingNS.ResConfirmSetting input)
        {
            // One row: only Result is mapped back. Whatever else ResConfirmSetting holds is not
            // requested for the reply. Column 0 names the message member, which is the destination
            // here.
            string[,] support = new string[,]
            {
                {
                    "DevResExtConfirmSetting.Result",
                    "ResConfirmSetting.Result"
                },
            };
            // A fresh message is built for every call. Its members other than Result are left to
            // the copier and the constructor.
            DevResExtConfirmSetting message = new DevResExtConfirmSetting();
            // The true flag is used for message-bound conversions. The ToReqSdkIF method above
            // passes false.
            new Convert.CopyValue().CopyTo(true, support, input, message);
            return message;
        }


    }
}
