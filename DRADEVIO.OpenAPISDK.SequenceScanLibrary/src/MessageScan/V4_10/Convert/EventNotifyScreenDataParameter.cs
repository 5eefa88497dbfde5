using P02 = DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtNotifyScreenDataNS;

using ReqSdkIF = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqNotifyScreenDataNS.ReqNotifyScreenData;

using ResMessage = DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtNotifyScreenDataNS.DevResExtNotifyScreenData;

using ResSdkIF = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResNotifyScreenDataNS.ResNotifyScreenData;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_10.Convert
{
    /// <summary>
    /// The constructor is private, so this class is only used through its static methods.
    /// </summary>
    internal class EventNotifyScreenDataParameter
    {
        private EventNotifyScreenDataParameter()
        {
        }

        /// <summary>
        /// HashValue, ListSetting, Permission and ReservedValue-3 have no rows and are dropped.
        /// Screen and ControlValueList are passed to the SDK.
        /// </summary>
        static public ReqSdkIF ToReqSdkIF(P02.DevReqExtNotifyScreenData input)
        {
            /*
             * Skipped(Continued) : DevReqExtNotifyScreenData(From the positive end side, sequential)
             * Skipped              HashValue    X
             * Skipped              ListSetting    X
             * Skipped              Permission    X
             * Skipped              ReservedValue-3    X
             * Modified             ApplicationRegistration
             * Modified             DeviceInformation
             * Modified             Session
             * Modified             User
             * Modified             Screen
             * Modified             ControlValueList
             */
            string[,] aorgSetCopyTargetProperty =
            {
                { "DevReqExtNotifyScreenData.ApplicationRegistration",
                "ReqNotifyScreenData.ApplicationRegistration" },

                { "DevReqExtNotifyScreenData.DeviceInformation",
                "ReqNotifyScreenData.DeviceInformation" },

                { "DevReqExtNotifyScreenData.Session",
                "ReqNotifyScreenData.Session" },

                { "DevReqExtNotifyScreenData.User",
                "ReqNotifyScreenData.User" },

                { "DevReqExtNotifyScreenData.Screen",
                "ReqNotifyScreenData.Screen" },

                { "DevReqExtNotifyScreenData.ControlValueList",
                "ReqNotifyScreenData.ControlValueList" },
            };

            ReqSdkIF reqSdkIF = new ReqSdkIF();
            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(false, aorgSetCopyTargetProperty, input, reqSdkIF);
            return reqSdkIF;
        }

        /// <summary>
        /// Only Result is sent back. Message, ReturnScreen, State and the other listed fields stay
        /// at the new message's initial values.
        /// </summary>
        static public ResMessage ToResMessage(ResSdkIF input)
        {
            /*
             * Skipped(Continued) : DevResExtNotifyScreenData(From the positive end side, sequential)
             * Skipped              Context    X
             * Skipped              DescriptionTarget    X
             * Skipped              Message    X
             * Skipped              OptionalMessageData    X
             * Skipped              ReservedValue-3    X
             * Skipped              ReturnScreen    X
             * Skipped              State    X
             * Modified             Result
             */
            string[,] aorgSetCopyTargetProperty =
            {
                { "DevResExtNotifyScreenData.Result",
                "ResNotifyScreenData.Result" },
            };

            ResMessage resMessage = new ResMessage();
            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(true, aorgSetCopyTargetProperty, input, resMessage);
            return resMessage;
        }
    }
}
